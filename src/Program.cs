/*
 * Builds and runs the WebAssembly host, with App mounted at the #app element.
 */
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.DependencyInjection;
using ThermoTab.Core;
using ThermoTab.Core.Service;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
// A single Utility instance serves every component. A missing PageHeader or PageFooter key leaves
// that property null.
builder.Services.AddSingleton(new Utility
{
    PageHeader = builder.Configuration["PageHeader"],
    PageFooter = builder.Configuration["PageFooter"]
});
await builder.Build().RunAsync();
