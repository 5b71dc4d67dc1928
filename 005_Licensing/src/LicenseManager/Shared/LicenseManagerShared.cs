namespace LicenseManager.Shared
{
    /// <summary>
    /// Contract of the local licence server's chat component, shared by server and client. The
    /// project's code names only the type; no member is called on it.
    /// </summary>
    public interface IChatLocalLicenseServer
    {
    }

    /// <summary>
    /// Contract of the licence manager's server chat, shared by server and client; only the type is
    /// named.
    /// </summary>
    public interface IServerChat
    {
    }

    /// <summary>
    /// Pool of licences that the local licence server hands out.
    /// </summary>
    public class DorrerixLicensePool
    {
    }

    /// <summary>
    /// Licence that the local licence server grants to a client.
    /// </summary>
    public class LicenseInformation
    {
    }

    /// <summary>
    /// What a client tells the local licence server about itself.
    /// </summary>
    public class LicenseInformationFromClient
    {
    }

    /// <summary>
    /// Whole answer of the local licence server to a client.
    /// </summary>
    public class LocalLicenseServerResult
    {
    }
}
