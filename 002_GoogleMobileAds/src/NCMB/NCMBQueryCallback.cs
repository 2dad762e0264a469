/*
 * Declares callbacks that receive query results, either a list or a count, together with an error.
 */
using System.Collections.Generic;

namespace NCMB
{
    /// <summary>
    /// コールバック。
    ///
    /// @see NCMBQuery#FindAsync
    ///
    /// </summary>
    public delegate void NCMBQueryCallback<T>(List<T> objects, NCMBException error);
    public delegate void NCMBCountCallback(int count, NCMBException error);
}
