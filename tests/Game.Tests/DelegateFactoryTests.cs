/*
 * Starts the game with the Lua script in Script and turns functions from that script into C#
 * delegates through DelegateFactory. Each maker function in the script returns a closure. Closures
 * from Recorder append "tag arg …" to the global calls list, and Calls returns the list joined by
 * ';' and then empties it, so each assertion reads only the calls made since the last read. Make
 * calls a maker by name with an optional tag and wraps the returned function in the requested
 * delegate type, binding the global obj table as self when asked.
 */
using System;
using System.IO;
using Core;
using DG.Tweening.Core;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>Lua functions of the entry script, started by GameControl, as C# delegates of the types
    /// DelegateFactory registers: called with their arguments (self first when made with a self table),
    /// their results returned, removed, and their Lua errors raised in C#.</summary>
    public class DelegateFactoryTests : TestEnv
    {
        /// <summary>
        /// str prints a table through its name field, or as x..','..y when it has none, and prints
        /// any other value through tostring; obj has name 'obj' and min 10, which the self-bound
        /// checks below rely on.
        /// </summary>
        const string Script = @"
            calls = {}
            obj = { name = 'obj', min = 10 }
            local function str(v) if type(v) == 'table' then return v.name or (v.x .. ',' .. v.y) end return tostring(v) end
            function Main() end
            function Recorder(tag)
                return function(...)
                    local t = { tag }
                    for i = 1, select('#', ...) do t[#t + 1] = str((select(i, ...))) end
                    calls[#calls + 1] = table.concat(t, ' ')
                end
            end
            function Even() return function(n) return n % 2 == 0 end end
            function AboveMin() return function(self, n) return n > self.min end end
            function Ready() return function() return obj.min > 5 end end
            function Compare() return function(a, b) return b - a end end
            function Upper() return function(text, index, c) return c - 32 end end
            function Label() return function(self) return self.name .. '!' end end
            function Half() return function(time, duration, a, p) return time / duration / 2 end end
            function Failing() return function(n) error('bad value ' .. n) end end
            function Obj() return obj end
            function SetAds()
                local ads = GroMoreNativeManager.Instance()
                ads.m_onRenderSuccess = Recorder('render')
                ads.m_onError = Recorder('error')
                return UniWebView.ShouldCloseDelegate(function(self, view) return self.min > 5 and view == nil end, obj)
            end
            function Calls() local s = table.concat(calls, ';') calls = {} return s end";

        /// <summary>
        /// The GroMoreNativeManager singleton is destroyed first, so the callbacks that SetAds
        /// assigns land on a fresh instance.
        /// </summary>
        public DelegateFactoryTests()
        {
            Singleton<GroMoreNativeManager>.DestroyInstance();
            StartGame(Script);
        }

        static T Make<T>(string maker, bool withSelf = false, string tag = null) where T : Delegate
        {
            // Lua(maker, tag) runs the maker and gives back the function it returns; that function
            // is what becomes the delegate.
            LuaFunction func = (LuaFunction)Lua(maker, tag);
            return (T)(withSelf ? DelegateFactory.CreateDelegate(typeof(T), func, (LuaTable)Lua("Obj")) : DelegateFactory.CreateDelegate(typeof(T), func));
        }

        [Fact]
        public void VoidDelegates_GetTheirArguments_AfterSelfWhenMadeWithOne()
        {
            Make<Action>("Recorder", false, "action")();
            // Bound to obj, the delegate passes obj as the first argument, which str prints as
            // "obj"; that is why "action obj" and "pair obj 5 6" appear in the expected log.
            Make<Action>("Recorder", true, "action")();
            Make<Action<int, int>>("Recorder", false, "pair")(3, 4);
            Make<Action<int, int>>("Recorder", true, "pair")(5, 6);
            Make<UnityAction<string>>("Recorder", false, "text")("hi");
            Make<Action<HOT_UPDATE_STATE, float>>("Recorder", true, "hot")(HOT_UPDATE_STATE.SUCCESS, 0.5f);
            Make<DOSetter<Vector2>>("Recorder", false, "vec")(new Vector2(1, 2));
            Make<Application.LogCallback>("Recorder", false, "log")("oops", "trace", LogType.Warning);
            Make<Callback_NetMessage_Handle>("Recorder", false, "net")(1, 2, new LuaByteBuffer(new byte[] { 65, 66 }));

            Assert.Equal("action;action obj;pair 3 4;pair obj 5 6;text hi;hot obj SUCCESS 0.5;vec 1.0,2.0;log oops trace Warning;net 1 2 AB",
                Lua("Calls"));
        }

        [Fact]
        public void DelegatesWithResults_ReturnWhatLuaReturns()
        {
            Predicate<int> even = Make<Predicate<int>>("Even");
            // Bound to obj, AboveMin compares against self.min = 10, so 11 passes and 10 does not.
            Predicate<int> aboveMin = Make<Predicate<int>>("AboveMin", true);
            Func<bool> ready = Make<Func<bool>>("Ready");

            Assert.True(even(4));
            Assert.False(even(3));
            Assert.True(aboveMin(11));
            Assert.False(aboveMin(10));
            Assert.True(ready());
            // Compare returns b - a, so (5, 2) gives 2 - 5 = -3.
            Assert.Equal(-3, Make<Comparison<int>>("Compare")(5, 2));
            // Upper returns c - 32, and 'a' (97) becomes 65, which is 'A'.
            Assert.Equal('A', Make<InputField.OnValidateInput>("Upper")("", 0, 'a'));
            Assert.Equal("obj!", Make<DOGetter<string>>("Label", true)());
            // Half computes time / duration / 2 = 1 / 2 / 2 = 0.25.
            Assert.Equal(0.25f, Make<DG.Tweening.EaseFunction>("Half")(1f, 2f, 0f, 0f));
        }

        [Fact]
        public void RemovingOneLuaFunction_StopsItsCalls_AndLeavesTheOthers()
        {
            LuaFunction first = (LuaFunction)Lua("Recorder", "first");
            Action both = (Action)DelegateFactory.CreateDelegate(typeof(Action), first);
            both += Make<Action>("Recorder", false, "second");

            // RemoveDelegate is given the LuaFunction, not a delegate, and is expected to drop the
            // entry built from it while keeping the entry built from the second function.
            both = (Action)DelegateFactory.RemoveDelegate(both, first);
            both();

            Assert.Equal("second", Lua("Calls"));
        }

        [Fact]
        public void LuaFunctionsPassedToWraps_BecomeDelegatesOfTheFactory()
        {
            // SetAds assigns Lua functions to the manager's callback fields and returns a
            // ShouldCloseDelegate bound to obj; with min 10 > 5 and a null view, it returns true.
            UniWebView.ShouldCloseDelegate shouldClose = (UniWebView.ShouldCloseDelegate)Lua("SetAds");
            GroMoreNativeManager manager = GroMoreNativeManager.Instance();

            manager.m_onRenderSuccess(1.5f, 2f);
            manager.m_onError("feed", 40, "no fill");

            Assert.True(shouldClose(null));
            // The delegate targets are of types declared inside DelegateFactory, which shows the
            // Lua functions were converted by the factory.
            Assert.Equal(typeof(DelegateFactory), manager.m_onError.Target.GetType().DeclaringType);
            Assert.Equal(typeof(DelegateFactory), shouldClose.Target.GetType().DeclaringType);
            Assert.Equal("render 1.5 2.0;error feed 40 no fill", Lua("Calls"));
        }

        [Fact]
        public void LuaErrorInsideADelegate_ReachesCSharp_WithTheLuaMessage()
        {
            Action<int> failing = Make<Action<int>>("Failing");

            // The Lua error reaches C# as a LuaException whose message keeps the chunk name and
            // the script line, main.lua:20.
            LuaException e = Assert.Throws<LuaException>(() => failing(7));

            Assert.Contains("main.lua:20: bad value 7", e.Message);
            // A delegate made after the failure still runs and records normally.
            Make<Action>("Recorder", false, "after")();
            Assert.Equal("after", Lua("Calls"));
        }
    }
}
