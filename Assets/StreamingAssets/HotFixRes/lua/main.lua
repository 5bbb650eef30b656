-- The Lua entry script. LuaManager loads it once the C# side has started the Lua state and bound the
-- wraps, then calls Main(). A main.lua in <persistent>/HotFixRes/lua is run in place of this one.
function Main()
    print("main.lua: Main")
end
