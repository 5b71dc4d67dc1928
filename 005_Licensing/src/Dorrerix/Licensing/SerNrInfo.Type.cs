namespace Dorrerix.Licensing
{
    public partial class SerNrInfo
    {
        /// <summary>
        /// Serial number followed by its kind (trial, cloud or local licence server) for display;
        /// a plain machine-locked serial is shown alone. Getter-only, so XmlSerializer skips it.
        /// </summary>
        public string GetSerialNumberWithType
        {
            get
            {
                if (IsTrialSerNr)
                    return SerNr + " (Trial)";
                if (IsCloudServerSerNr)
                    return SerNr + " (Cloud)";
                if (IsLocalServerSerNr)
                    return SerNr + " (Server)";
                return SerNr;
            }
        }
    }
}
