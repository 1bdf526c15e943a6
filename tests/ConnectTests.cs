/*
 * Tests drive Connect as the host would: connect it to an application, choose its menu labels,
 * check which map view shows, then disconnect it.
 */
using System;
using BackAndForwardUtility;
using Extensibility;
using Xunit;

public class ConnectTests
{
    Array custom;

    [Fact]
    public void MenuStepsThroughViewsUntilUnloaded()
    {
        var app = new MapPoint.Application { ActiveMap = new MapPoint.Map("Seattle", "Portland") };
        var addIn = new Connect();
        addIn.OnConnection(app, ext_ConnectMode.ext_cm_Startup, addIn, ref custom);
        // The map starts at its last view, Portland; the second Previous has no earlier view to go
        // to, and the test expects the view to stay at Seattle.
        app.RunCommand("Previous Map View");
        app.RunCommand("Previous Map View");
        Assert.Equal("Seattle", app.ActiveMap.View.Value);
        app.RunCommand("Next Map View");
        app.RunCommand("Next Map View");
        Assert.Equal("Portland", app.ActiveMap.View.Value);
        addIn.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
        Assert.Empty(app.Commands);
    }

    [Fact]
    public void AnotherHostGetsNothingAndNothingThrows()
    {
        var addIn = new Connect();
        // A plain object stands in for the host, and the test passes only if none of these calls
        // throws.
        addIn.OnConnection(new object(), ext_ConnectMode.ext_cm_Startup, addIn, ref custom);
        addIn.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
        addIn.PreviousView();
        addIn.NextView();
    }
}
