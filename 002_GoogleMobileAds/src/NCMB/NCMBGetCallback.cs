namespace NCMB
{
    /// <summary>
    /// 取得処理のコールバック。
    /// </summary>
	public delegate void NCMBGetCallback<T>(T obj, NCMBException error);
}
