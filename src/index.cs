/*
 * Defines Blazor components whose render trees are built by hand: a not-found layout that shows a
 * fixed message and then calls a JavaScript redirect function, and a header and a footer that each
 * render HTML from the injected Utility service when it is non-empty, otherwise built-in markup.
 * The header and footer read the same service property on every render. The _Imports class holds
 * no state and its members do nothing.
 */
namespace ThermoTab.Core {
    public class _Imports {
        protected void Execute() {
        }
        public _Imports() {
        }
    }
}
namespace ThermoTab.Core.Shared {
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.JSInterop;
    using Microsoft.Extensions.Configuration;
    using System.Net.Http;
    using ThermoTab.Core;
    using ThermoTab.Core.Service;
    /// <summary>
    /// Derives from LayoutComponentBase but never renders Body, so any page using it as a layout
    /// shows only this message.
    /// </summary>
    public class NotFound404 : LayoutComponentBase {
        protected override void BuildRenderTree(RenderTreeBuilder __builder) {
            // The whole page is one static markup frame with sequence 0, so re-renders never
            // produce a diff for it.
            __builder.AddMarkupContent(0, "<div id=\"page-container\">\r\n    <p>Sorry, there\'s nothing at this address.</p>\r\n</div>");
        }
        protected override async Task OnAfterRenderAsync(bool firstRender) {
            // The yield makes the remaining work run as a continuation after the first await
            // instead of synchronously inside the after-render call.
            await Task.Yield();
            // Runs after every render, not only the first, because firstRender is never checked;
            // each re-render calls the script again. No arguments are passed to the function.
            await JsRuntime.InvokeVoidAsync("TabScript.redirect404");
        }

        /// <summary>
        /// Set by Blazor's injection before the first render, so it is available by the time
        /// OnAfterRenderAsync runs.
        /// </summary>
        [Inject]
        private IJSRuntime JsRuntime {
            get;
            set;
        }
    }
}
namespace ThermoTab.Core.Components {
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.JSInterop;
    using Microsoft.Extensions.Configuration;
    using System.Net.Http;
    using ThermoTab.Core;
    using ThermoTab.Core.Service;
    using ThermoTab.Core.Shared;
    public class TabFooter : ComponentBase {
        protected override void BuildRenderTree(RenderTreeBuilder __builder) {
            // Whitespace counts as non-empty: a PageFooter of " " renders a single space and no
            // built-in footer at all.
            if (!string.IsNullOrEmpty(TabUtility.PageFooter)) {
                // MarkupString inserts the value as raw HTML without encoding, so the service must
                // supply well-formed markup.
                __builder.AddContent(0, new MarkupString(TabUtility.PageFooter));
                return;
            }
            // The configured branch uses sequence 0 and this branch starts at 1, so the two
            // branches never share a sequence number. If PageFooter changes between renders, the
            // diff can tell the two trees apart.
            __builder.AddContent(1, "    ");
            // Each OpenElement must be matched by a CloseElement in order: footer closes at 80,
            // the two divs close at 78 and 75, and the paragraph closes at 73.
            __builder.OpenElement(2, "footer");
            __builder.AddAttribute(3, "id", "main-footer");
            __builder.AddMarkupContent(4, "\r\n        ");
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "id", "footer-bottom");
            __builder.AddMarkupContent(7, "\r\n            ");
            __builder.OpenElement(8, "div");
            __builder.AddAttribute(9, "class", "container clearfix");
            __builder.AddMarkupContent(10, "\r\n                ");
            __builder.AddMarkupContent(11, "<ul class=\"et-social-icons\">\r\n                    <li class=\"et-sales-email\">\r\n                        <a href=\"mailto:sales@vendor.example\">sales@vendor.example</a>\r\n                    </li>\r\n                </ul>\r\n                ");
            __builder.OpenElement(12, "p");
            __builder.AddAttribute(13, "id", "footer-info");
            __builder.AddMarkupContent(14, "\r\n                    © 2014 - ");
            // The year is read from the local clock on every render and passed as content, so it
            // is rendered as encoded text and the end of the range keeps itself current.
            __builder.AddContent(15, DateTime.Now.Year);
            __builder.AddMarkupContent(16, " Example Instruments, Inc. - Springfield, ST USA. All Rights Reserved.<br>\r\n                    100 Sample Road, Springfield, ST 00000 USA &nbsp;&nbsp;&nbsp;Tel: +1 555.010.0100 &nbsp; Fax: +1 555.010.0101\r\n                ");
            __builder.CloseElement();
            __builder.AddMarkupContent(17, "\r\n            ");
            __builder.CloseElement();
            __builder.AddMarkupContent(18, "\r\n\r\n            ");
            // The keyword list uses schema.org microdata attributes inside one static markup
            // frame. Editing the string means keeping its HTML balanced, because the builder does
            // not check it.
            __builder.AddMarkupContent(19, "<div class=\"container clearfix\">\r\n                <article itemscope itemtype=\"https://schema.org/Guide\">\r\n                    <ul id=\"tabkeywords\" itemprop=\"keywords\">\r\n                        <li>ThermoTab Volume Correction Factor Calculator application</li>\r\n                        <li>Petroleum Measurement Software</li>\r\n                        <li>API Manual of Petroleum Measurement Standards</li>\r\n                        <li>Chapter 11 – Physical Properties Data</li>\r\n                        <li>Section 1–Temperature and Pressure Volume Correction Factors</li>\r\n                        <li>factor de corrección de volume</li>\r\n                        <li>facteur de correction de volume</li>\r\n                        <li>Volumenkorrekturfaktor</li>\r\n                        <li>Volumecorrectiefactor</li>\r\n                        <li>വോളിയം തിരുത്തൽ ഘടകം</li>\r\n                        <li>поправочный коэффициент объема</li>\r\n                        <li>体积校正因子</li>\r\n                        <li>API MPMS Chapter 11-1</li>\r\n                        <li>CTL/VCF Calculator</li>\r\n                        <li>Petroleum Cargo Volume Calculations for Tankers</li>\r\n                        <li>Marine Bunker Calculation</li>\r\n                        <li>ASTM D1250-04</li>\r\n                        <li>IP\u00A0200/04</li>\r\n                        <li>Standard Volume of Petroleum</li>\r\n                        <li>Petroleum Cargo Surveyor</li>\r\n                        <li>Petroleum Cargo Inspection</li>\r\n                        <li>Tables for Oil Survey</li>\r\n                        <li>Tank Gauging</li>\r\n                        <li>Tank Volume Density</li>\r\n                        <li>Specific Gravity</li>\r\n                    </ul>\r\n                </article>\r\n            </div>\r\n        ");
            __builder.CloseElement();
            __builder.AddMarkupContent(20, "\r\n        \r\n    ");
            __builder.CloseElement();
            __builder.AddMarkupContent(21, "\r\n");
        }

        /// <summary>
        /// The footer is not notified when PageFooter changes, so a new value shows only when this
        /// component re-renders.
        /// </summary>
        [Inject]
        private ThermoTab.Core.Service.Utility TabUtility {
            get;
            set;
        }
    }
    /// <summary>
    /// Renders either the configured header or the built-in header, never both.
    /// </summary>
    public class TabHeader : ComponentBase {
        protected override void BuildRenderTree(RenderTreeBuilder __builder) {
            // As in TabFooter, a configured header replaces the built-in one as raw HTML.
            if (!string.IsNullOrEmpty(TabUtility.PageHeader)) {
                // Sequence 2 here, with 0 and 1 in the fallback, keeps the two branches' sequence
                // numbers distinct, the same as in TabFooter.
                __builder.AddContent(2, new MarkupString(TabUtility.PageHeader));
                return;
            }
            __builder.AddMarkupContent(0, "\r\n");
            // The data-height attributes and inline style pass through to the browser unchanged,
            // and no code here reads them.
            __builder.AddMarkupContent(1, "<header id=\"main-header\" data-height-onload=\"168\" data-height-loaded=\"true\" data-fixed-height-onload=\"0\" style=\"top: 0px;\">\r\n    <div class=\"container tpy\">\r\n\r\n        <div id=\"headerTag\">\r\n\r\n            <div id=\"topHeaderLogo\">\r\n                <a href=\"https://www.vendor.example/\">\r\n                    <img src=\"https://www.vendor.example/wp-content/themes/Divi-child/images/vendor-logo.png\" alt=\"Example Instruments, Inc.\" id=\"cust_logo\" data-height-percentage=\"100\">\r\n                </a>\r\n            </div>\r\n                \r\n            <div id=\"headerRightArea\">\r\n                <div id=\"topSlogan\">\r\n                    <p>Intrinsically Safe Digital Thermometers for Hazardous Locations since 1983.<br>Designed and Made in the USA</p>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</header>");
        }

        /// <summary>
        /// The same Utility service the footer uses, and PageHeader is read on each render, so the
        /// header also changes only when it re-renders.
        /// </summary>
        [Inject]
        private ThermoTab.Core.Service.Utility TabUtility {
            get;
            set;
        }
    }
}
