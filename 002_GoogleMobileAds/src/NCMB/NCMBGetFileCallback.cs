namespace NCMB
{
    /// <summary>
    /// コールバック。
    ///
    /// @see NCMBFile#Fetch
    ///
    /// </summary>
    public delegate void NCMBGetFileCallback(byte[] data, NCMBException error);
}
