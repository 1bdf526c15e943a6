#:project ../src/BackAndForwardUtility.csproj
#:property Nullable=disable
// Does MapPoint's part: loads the add-in, chooses each menu label read in, then unloads it.
using BackAndForwardUtility;

var app = new MapPoint.Application { ActiveMap = new MapPoint.Map(args) };
var addIn = new Connect();
Array custom = null;
addIn.OnConnection(app, Extensibility.ext_ConnectMode.ext_cm_Startup, addIn, ref custom);
string label;
while ((label = Console.ReadLine()) != null)
{
    app.RunCommand(label);
    Console.WriteLine(app.ActiveMap.View.Value);
}
addIn.OnDisconnection(Extensibility.ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
Console.WriteLine($"Commands left on the menu: {app.Commands.Count}");
