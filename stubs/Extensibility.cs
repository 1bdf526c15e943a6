// Stand-in for the Extensibility interop, through which a COM host loads and unloads an add-in.
using System;

namespace Extensibility
{
    public enum ext_ConnectMode
    {
        ext_cm_Startup
    }

    public enum ext_DisconnectMode
    {
        ext_dm_HostShutdown
    }

    public interface IDTExtensibility2
    {
        void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom);

        void OnDisconnection(ext_DisconnectMode disconnectMode, ref Array custom);
    }
}
