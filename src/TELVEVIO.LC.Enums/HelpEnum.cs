namespace TELVEVIO.LC.Enums
{
    /// <summary>
    /// The context-help topics of the configuration view.
    /// </summary>
    public enum HelpEnum
    {
        IDH_CONFIGFRAMEWORK,
        IDH_GENERAL,
        IDH_HWSETUP,
        IDH_DIPSWITCH,
        IDH_APPLICATIONINFO,
        IDH_COMMONSETTINGS,
        IDH_MUTING
    }
}
