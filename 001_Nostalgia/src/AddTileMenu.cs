/*
 * Attribute holding a menu name string, set once by the constructor and read back through
 * menuName.
 */
using UnityEngine;

namespace Nostalgia
{
    public sealed class AddTileMenu : System.Attribute
    {
        string _MenuName;

        public AddTileMenu(string menuName)
        {
            _MenuName = menuName;
        }

        public string menuName
        {
            get
            {
                return _MenuName;
            }
        }
    }
}
