using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using LuaInterface;

/// <summary>
/// Registers every wrap class of this assembly (a class named *Wrap with a static Register(LuaState))
/// into a Lua state. Each wrap is registered in the module of its type's namespace, one module per
/// segment, and of its declaring types for a nested type: Game_LuaManagerWrap gives Game.LuaManager,
/// Game_CommonTool_TextureRotateTypeWrap gives Game.CommonTool.TextureRotateType, DecZipManagerWrap
/// gives the global DecZipManager. Outer types are registered before the types nested in them.
/// </summary>
public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        Dictionary<string, Type> types = TypesByWrapName();
        var wraps = new List<KeyValuePair<string[], Action<LuaState>>>();
        foreach (Type wrap in typeof(LuaBinder).Assembly.GetTypes())
        {
            MethodInfo register = wrap.Name.EndsWith("Wrap") && !wrap.IsGenericTypeDefinition
                ? wrap.GetMethod("Register", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(LuaState) }, null)
                : null;
            if (register != null)
            {
                string[] modules = Modules(types, wrap.Name.Substring(0, wrap.Name.Length - 4));
                wraps.Add(new KeyValuePair<string[], Action<LuaState>>(modules, (Action<LuaState>)register.CreateDelegate(typeof(Action<LuaState>))));
            }
        }

        L.BeginModule(null);
        foreach (KeyValuePair<string[], Action<LuaState>> wrap in wraps.OrderBy(w => w.Key.Length).ThenBy(w => string.Join(".", w.Key), StringComparer.Ordinal))
        {
            foreach (string module in wrap.Key)
            {
                L.BeginModule(module);
            }
            wrap.Value(L);
            foreach (string module in wrap.Key)
            {
                L.EndModule();
            }
        }
        L.EndModule();
    }

    /// <summary>The modules of the type a wrap name stands for: the longest leading part of the name
    /// (cut at '_') that names a type; none when no type fits.</summary>
    private static string[] Modules(Dictionary<string, Type> types, string name)
    {
        for (string part = name; part.Length > 0; part = part.Substring(0, Math.Max(part.LastIndexOf('_'), 0)))
        {
            Type type;
            if (types.TryGetValue(part, out type))
            {
                List<string> modules = new List<string>();
                if (!string.IsNullOrEmpty(type.Namespace))
                {
                    modules.AddRange(type.Namespace.Split('.'));
                }
                int at = modules.Count;
                for (Type outer = type.DeclaringType; outer != null; outer = outer.DeclaringType)
                {
                    modules.Insert(at, PlainName(outer.Name));
                }
                return modules.ToArray();
            }
        }
        return new string[0];
    }

    /// <summary>The types of this assembly and of those it references (with the types they forward, as
    /// System.Collections forwards List`1), by the name their wrap would have: the full name with '.' and '+' as '_' and no generic arity (Core.Singleton`1 is "Core_Singleton").</summary>
    private static Dictionary<string, Type> TypesByWrapName()
    {
        Dictionary<string, Type> types = new Dictionary<string, Type>();
        Assembly game = typeof(LuaBinder).Assembly;
        foreach (Assembly assembly in game.GetReferencedAssemblies().Select(Assembly.Load).Append(game))
        {
            Type[] all;
            try
            {
                all = assembly.GetTypes().Concat(assembly.GetForwardedTypes()).ToArray();
            }
            catch (ReflectionTypeLoadException e)
            {
                all = e.Types.Where(t => t != null).ToArray();
            }
            foreach (Type t in all)
            {
                if (t.FullName != null)
                {
                    types[PlainName(t.FullName).Replace('.', '_').Replace('+', '_')] = t;
                }
            }
        }
        return types;
    }

    private static string PlainName(string name)
    {
        return Regex.Replace(name, "`[0-9]+", "");
    }
}
