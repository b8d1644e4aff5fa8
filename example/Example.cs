#:project ../src/Plugin.Extension.csproj
// A caller sets Serilog up with the sink; the stand-in host log in stubs/ prints what reaches it.
using System;
using Plugin.Extension;
using Serilog;

using (var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger())
{
    logger.Debug("{Plugin} {Version} starting", Consts.PluginName, Consts.ReleaseVersion);
    logger.Information("Order {Number} paid: {Sum}", 42, 1234.5);
    logger.Error("Order {Number} not sent to the kitchen", 43);
    logger.Error(new InvalidOperationException("Printer offline"), "Receipt for order {Number} failed", 44);
}
