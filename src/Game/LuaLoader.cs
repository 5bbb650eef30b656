/*
 * Subclasses LuaFileUtils, assigns itself to the inherited instance field when constructed, and
 * reads files through the base implementation unchanged.
 */
using LuaInterface;

namespace Game
{
    public class LuaLoader : LuaFileUtils
    {
        public LuaLoader()
        {
            instance = this;
        }

        public override byte[] ReadFile(string fileName)
        {
            return base.ReadFile(fileName);
        }
    }
}
