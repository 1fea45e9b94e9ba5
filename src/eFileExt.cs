namespace CalteRia
{
    /// <summary>
    /// The file types the tools tell apart by extension; every other extension is eOther.
    /// </summary>
    public enum eFileExt
    {
        eTxt,
        eCamp,
        eGroup,
        eOther
    }
}
