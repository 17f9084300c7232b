/*
 * Renders the Blazor pages with bUnit against one registered Utility and drives the Index form
 * through its select, inputs and button. The tests check computed results, validation messages,
 * configured header and footer text, and the 404 redirect.
 */
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using ThermoTab.Core.Components;
using ThermoTab.Core.Pages;
using ThermoTab.Core.Service;
using ThermoTab.Core.Shared;
using Xunit;

namespace ThermoTab.Tests
{
    public class ComponentTests : BunitContext
    {
        /// <summary>
        /// xUnit creates a new instance of this class for each test, so changes to this Utility
        /// stay within one test.
        /// </summary>
        readonly Utility utility = new Utility();

        public ComponentTests()
        {
            Services.AddSingleton(utility);
        }

        /// <summary>
        /// Each Change raises the element's change event as a user edit would, and the page that is
        /// returned holds its state after the click.
        /// </summary>
        IRenderedComponent<Index> Calculate(string tableId, string first, string temperature)
        {
            var page = Render<Index>();
            page.Find("select").Change(tableId);
            page.Find("#first-value").Change(first);
            page.Find("#temperature").Change(temperature);
            page.Find("#calculate").Click();
            return page;
        }

        [Fact]
        public void Page_Computes6A()
        {
            // 6A at 100 °F and 30 °API gives 0.9820954 in UtilityTests; shown to five decimals,
            // that is 0.98210.
            var page = Calculate(Constants.Tables.Table6A, "30", "100");
            Assert.Contains("0.98210", page.Find("#result").TextContent);
            Assert.Contains("100.0 °F", page.Find("#result").TextContent);
            Assert.StartsWith("6A, 6B and 6D take the base API gravity", page.Find("#table-desc").TextContent);
            Assert.Contains("Range: -10 to 100", page.Markup);
        }

        [Fact]
        public void Page_Computes54CFromAlpha()
        {
            var page = Calculate(Constants.Tables.Table54C, "0.001", "30");
            // 0.9849438 rounded to five decimals. The temperature shows two decimals because 54C
            // is a Celsius table.
            Assert.Contains("0.98494 at 30.00 °C", page.Find("#result").TextContent);
            Assert.Contains("Range: 0.000414 to 0.001674", page.Markup);
        }

        [Theory]
        [InlineData("", "100")]
        [InlineData("101", "100")]
        [InlineData("30", "303")]
        public void Page_RejectsEmptyOrOutOfRangeValues(string first, string temperature)
        {
            // The cases are an empty gravity, 101 just above the 100 limit shown for 6A, and a
            // temperature of 303. Each must yield a message and no #result element.
            var page = Calculate(Constants.Tables.Table6A, first, temperature);
            Assert.NotEmpty(page.Find("#message").TextContent);
            Assert.Empty(page.FindAll("#result"));
        }

        [Fact]
        public void Page_RejectsEmptyAlpha()
        {
            var page = Calculate(Constants.Tables.Table6C, "", "100");
            Assert.NotEmpty(page.Find("#message").TextContent);
            Assert.Empty(page.FindAll("#result"));
        }

        [Fact]
        public void Footer_ConfiguredTextReplacesBuiltIn()
        {
            Assert.Contains("main-footer", Render<TabFooter>().Markup);
            // The first render shows the built-in markup. Once PageFooter is set, that text
            // replaces it entirely, so Markup equals the string exactly.
            utility.PageFooter = "<p>Own footer</p>";
            var footer = Render<TabFooter>();
            Assert.Equal("<p>Own footer</p>", footer.Markup);
        }

        [Fact]
        public void Header_ConfiguredTextReplacesBuiltIn()
        {
            Assert.Contains("main-header", Render<TabHeader>().Markup);
            utility.PageHeader = "<p>Own header</p>";
            var header = Render<TabHeader>();
            Assert.Equal("<p>Own header</p>", header.Markup);
        }

        [Fact]
        public void NotFound_ShowsMessageAndRedirects()
        {
            // The call is set up before rendering, because bUnit's strict JSInterop throws on
            // calls it was not told to expect. WaitForAssertion allows the call to arrive after
            // the first render.
            JSInterop.SetupVoid("TabScript.redirect404");
            var page = Render<NotFound404>();
            Assert.Contains("Sorry, there's nothing at this address.", page.Markup);
            page.WaitForAssertion(() => JSInterop.VerifyInvoke("TabScript.redirect404"));
        }

        [Fact]
        public void CelsiusToFahrenheit()
        {
            // 20 °C is 68 °F, and both conversion members must agree on it.
            Assert.Equal(68, utility.Cel_to_Far(20));
            Assert.Equal(68, utility.inCel_to_Far(20));
        }
    }
}
