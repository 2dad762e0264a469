namespace NCMB
{
    /// <summary>
    /// コールバック。
    ///
    /// 各種処理の際引数に渡すことで、その処理の実行結果（正常に終了したかどうか）を受け取ることができます。
    ///
    /// </summary>
	public delegate void NCMBCallback (NCMBException error);
}
