/*
 * Describes a pending change to one object field that can be encoded, merged with the previous
 * change, or applied.
 */
namespace NCMB.Internal
{
    /// <summary>
    /// フィールド操作の抽象化インターフェースです。
    /// </summary>
    internal interface INCMBFieldOperation
    {
        object Encode();
        INCMBFieldOperation MergeWithPrevious(INCMBFieldOperation previous);
        object Apply(object oldValue, NCMBObject obj, string key);
    }
}
