using System;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The LuaInterface stand-in: the error paths and the binding rules the Lua jobs rest on.</summary>
    public class LuaInterfaceTests : TestEnv
    {
        public class Animal
        {
            public static int count;
            public string name = "animal";
            public virtual string Speak() { return "..."; }
        }

        public class Dog : Animal
        {
            public static Dog last;
            public override string Speak() { return "woof " + name; }
        }

        public enum Mood { Calm, Angry }

        // Bound the way the generated *Wrap classes bind.
        static class AnimalWrap
        {
            public static void Register(LuaState L)
            {
                L.BeginClass(typeof(Animal), typeof(object));
                L.RegFunction("Speak", new LuaCSFunction(Speak));
                L.RegVar("name", new LuaCSFunction(get_name), new LuaCSFunction(set_name));
                L.RegVar("count", new LuaCSFunction(get_count), new LuaCSFunction(set_count));
                L.EndClass();
                L.BeginClass(typeof(Dog), typeof(Animal));
                L.RegFunction("New", new LuaCSFunction(_CreateDog));
                L.RegFunction("Bark", new LuaCSFunction(Bark));
                L.RegFunction("Bite", new LuaCSFunction(Bite));
                L.RegFunction("Call", new LuaCSFunction(Call));
                L.RegVar("last", new LuaCSFunction(get_last), null);
                L.EndClass();
                L.BeginEnum(typeof(Mood));
                L.RegVar("Calm", new LuaCSFunction(get_Calm), null);
                L.RegVar("Angry", new LuaCSFunction(get_Angry), null);
                L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
                L.EndEnum();
                L.BeginStaticLibs("Probe");
                L.RegFunction("Push", new LuaCSFunction(Push));
                L.RegFunction("IsAngry", new LuaCSFunction(IsAngry));
                L.EndStaticLibs();
            }

            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int _CreateDog(IntPtr L)
            {
                try
                {
                    ToLua.CheckArgsCount(L, 0);
                    Dog.last = new Dog();
                    ToLua.PushObject(L, Dog.last);
                    return 1;
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(L, e);
                }
            }

            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int Speak(IntPtr L)
            {
                try
                {
                    ToLua.CheckArgsCount(L, 1);
                    Animal obj = (Animal)ToLua.CheckObject<Animal>(L, 1);
                    LuaDLL.lua_pushstring(L, obj.Speak());
                    return 1;
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(L, e);
                }
            }

            // Overloads picked by argument types, as in the wraps: (number) throws, (string) has no match.
            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int Bark(IntPtr L)
            {
                try
                {
                    int count = LuaDLL.lua_gettop(L);
                    if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
                    {
                        int times = (int)LuaDLL.luaL_checknumber(L, 2);
                        throw new InvalidOperationException("cannot bark " + times + " times");
                    }
                    return LuaDLL.luaL_throw(L, "invalid arguments to method: Dog.Bark");
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(L, e);
                }
            }

            // No try/catch, like the enum getters of the generated code.
            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int Bite(IntPtr L)
            {
                throw new ArgumentException("bite refused");
            }

            // Calls a Lua function back from C#, as a wrapped method handing on a callback does.
            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int Call(IntPtr L)
            {
                try
                {
                    ToLua.CheckArgsCount(L, 2);
                    LuaFunction func = ToLua.CheckLuaFunction(L, 2);
                    func.Call<Animal>((Animal)ToLua.CheckObject<Animal>(L, 1));
                    func.Dispose();
                    return 0;
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(L, e);
                }
            }

            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int get_name(IntPtr L)
            {
                object o = null;
                try
                {
                    o = ToLua.ToObject(L, 1);
                    Animal obj = (Animal)o;
                    LuaDLL.lua_pushstring(L, obj.name);
                    return 1;
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
                }
            }

            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int set_name(IntPtr L)
            {
                object o = null;
                try
                {
                    o = ToLua.ToObject(L, 1);
                    Animal obj = (Animal)o;
                    obj.name = ToLua.CheckString(L, 2);
                    return 0;
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
                }
            }

            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int get_count(IntPtr L)
            {
                LuaDLL.lua_pushinteger(L, Animal.count);
                return 1;
            }

            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int set_count(IntPtr L)
            {
                try
                {
                    Animal.count = (int)LuaDLL.luaL_checknumber(L, 2);
                    return 0;
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(L, e);
                }
            }

            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int get_last(IntPtr L)
            {
                ToLua.PushObject(L, Dog.last);
                return 1;
            }

            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int get_Calm(IntPtr L)
            {
                ToLua.Push(L, Mood.Calm);
                return 1;
            }

            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int get_Angry(IntPtr L)
            {
                ToLua.Push(L, Mood.Angry);
                return 1;
            }

            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int IntToEnum(IntPtr L)
            {
                Mood o = (Mood)(int)LuaDLL.lua_tonumber(L, 1);
                ToLua.Push(L, o);
                return 1;
            }

            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int IsAngry(IntPtr L)
            {
                try
                {
                    ToLua.CheckArgsCount(L, 1);
                    Mood arg0 = (Mood)ToLua.CheckObject(L, 1, typeof(Mood));
                    LuaDLL.lua_pushboolean(L, arg0 == Mood.Angry);
                    return 1;
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(L, e);
                }
            }

            // Pushes what the test put in pushed (an engine object here).
            [MonoPInvokeCallback(typeof(LuaCSFunction))]
            static int Push(IntPtr L)
            {
                ToLua.Push(L, pushed);
                return 1;
            }
        }

        static object pushed;
        readonly LuaState lua;

        public LuaInterfaceTests()
        {
            lua = new LuaState();
            lua.Start();
            lua.BeginModule(null);
            AnimalWrap.Register(lua);
            lua.EndModule();
            Animal.count = 0;
        }

        public override void Dispose()
        {
            lua.Dispose();
            base.Dispose();
        }

        object Run(string chunk)
        {
            object[] r = lua.DoString(chunk);
            return r.Length > 0 ? r[0] : null;
        }

        [Fact]
        public void CSharpErrorsInCallbacksBecomeCatchableLuaErrorsEveryTime()
        {
            object[] r = lua.DoString(@"
                local dog, msgs = Dog.New(), {}
                for i = 1, 2000 do
                    local ok1, e1 = pcall(function() dog:Bark(i) end)  -- exception caught by the wrap
                    local ok2, e2 = pcall(dog.Bark, dog, 'loud')   -- luaL_throw: no overload
                    local ok3, e3 = pcall(dog.Bite, dog)           -- exception with no catch in the wrap
                    local ok4, e4 = pcall(function() return dog.Speak(42) end)  -- failed CheckObject
                    if ok1 or ok2 or ok3 or ok4 then return 'no error', i end
                    msgs = { e1, e2, e3, e4 }
                end
                return table.unpack(msgs)", "@errors.lua");

            Assert.Equal("errors.lua:4: cannot bark 2000 times", r[0]);
            Assert.Contains("invalid arguments to method: Dog.Bark", (string)r[1]);
            Assert.Contains("bite refused", (string)r[2]);
            Assert.Contains("expected, got number", (string)r[3]);
            // A failed check in a getter reports the wrap's message, and the state still runs.
            Assert.Contains("attempt to index name on a nil value", Assert.Throws<LuaException>(() => lua.DoString("return Dog.name")).Message);
            Assert.Equal("woof animal", Run("return Dog.New():Speak()"));
        }

        [Fact]
        public void LuaErrorsReachCSharpAsLuaExceptionAndResultsComeBack()
        {
            lua.DoString(@"
                function add(a, b) return a + b, 'sum' end
                function boom(x) error('boom ' .. x) end
                function relay(dog) dog:Call(function(d) error('inner ' .. d.name) end) end");

            LuaFunction boom = lua.GetFunction("boom");
            for (int i = 0; i < 200; i++)
            {
                LuaException e = Assert.Throws<LuaException>(() => boom.Call<int>(i));
                Assert.Contains("boom " + i, e.Message);
            }
            // A Lua error under a C# callback under Lua comes out once, with the inner message.
            Assert.Contains("inner animal", Assert.Throws<LuaException>(() => lua.GetFunction("relay").Call(new Dog())).Message);
            object[] results = lua.GetFunction("add").Invoke(2, 3.5);
            Assert.Equal(new object[] { 5.5, "sum" }, results);
            Assert.Equal(0, LuaDLL.lua_gettop(lua.L));
        }

        [Fact]
        public void ClassesFindBaseMembersAndVarsGetAndSet()
        {
            object[] r = lua.DoString(@"
                local dog = Dog.New()
                dog.name = 'rex'
                Dog.count = 7
                local ok, e = pcall(function() dog.last = dog end)
                return dog:Speak(), dog.name, Animal.count, Dog.count, rawequal(dog, Dog.last), ok, e, Dog.nothing");

            Assert.Equal("woof rex", r[0]);
            Assert.Equal("rex", Dog.last.name);
            Assert.Equal(7, Animal.count);
            Assert.Equal(new object[] { 7.0, 7.0, true, false }, new[] { r[2], r[3], r[4], r[5] });
            Assert.Contains("'last' does not exist or is read-only", (string)r[6]);
            Assert.Null(r[7]);
        }

        [Fact]
        public void EnumValuesAreOneUserdataPerValue()
        {
            object[] r = lua.DoString(@"
                local a = Mood.Angry
                return a == Mood.Angry, Mood.IntToEnum(1) == a, a ~= Mood.Calm, Probe.IsAngry(a), Probe.IsAngry(Mood.Calm), tostring(a)");

            Assert.Equal(new object[] { true, true, true, true, false, "Angry" }, r);
        }

        [Fact]
        public void DestroyedEngineObjectReadsAsNil()
        {
            GameObject go = new GameObject("box");
            pushed = go;
            Assert.Equal(true, Run("return Probe.Push() ~= nil and rawequal(Probe.Push(), Probe.Push())"));

            UnityEngine.Object.DestroyImmediate(go);
            Assert.Equal(true, Run("return Probe.Push() == nil"));
        }

        [Fact]
        public void LuaFunctionsBecomeDelegatesOfAnyType()
        {
            lua.DoString(@"
                seen = {}
                function note(a, b) seen[#seen + 1] = tostring(a) .. ':' .. tostring(b) end
                obj = { k = 10 }
                function obj.scale(self, x) return self.k * x end");

            LuaFunction note = lua.GetFunction("note");
            Action<string, int> act = (Action<string, int>)DelegateTraits<Action<string, int>>.Create(note);
            act("a", 1);
            Action<string, int> again = (Action<string, int>)DelegateTraits<Action<string, int>>.Create(note);
            Assert.Null(Delegate.Remove(act, again));   // the same function gives an equal delegate

            Func<int, int> scale = (Func<int, int>)DelegateTraits<Func<int, int>>.Create(
                lua.GetFunction("obj.scale"), (LuaTable)lua["obj"]);
            Assert.Equal(30, scale(3));

            // From the stack, as the wraps' CheckDelegate<T> reads a callback argument.
            lua.DoString("function pass(f) return f end");
            LuaFunction pass = lua.GetFunction("pass");
            pass.BeginPCall();
            pass.Push(note);
            pass.PCall();
            Action<Mood, bool> fromStack = (Action<Mood, bool>)ToLua.CheckDelegate<Action<Mood, bool>>(lua.L, -1);
            pass.EndPCall();
            fromStack(Mood.Calm, true);
            Assert.Equal("a:1 Calm:true", Run("return table.concat(seen, ' ')"));
        }
    }
}
