namespace NCMB
{
    /// <summary>
    /// コールバック。
    ///
    /// @see NCMBScriptService#ExecuteScript
    ///
    /// </summary>
	public delegate void NCMBExecuteScriptCallback(byte[] data, NCMBException error);
}
