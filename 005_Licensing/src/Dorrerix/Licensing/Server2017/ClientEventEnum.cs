/*
 * Two client states: without a server connection, or connected.
 */
using Zyan.Communication;

namespace Dorrerix.Licensing.Server2017
{
    public enum ClientEventEnum
    {
        NoConnectionToServer,
        ConnectedToServer
    }
}
