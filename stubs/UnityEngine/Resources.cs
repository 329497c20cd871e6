// Stand-in for the Unity 4 engine (UnityEngine): Resources - every asset is missing art, so Load answers a blank
// asset of the type the caller uses, named after the last path segment (the same one for the same path).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public sealed class Resources
    {
        internal static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        // Load(path) has no type, and a blank texture can't be cast to GameObject (or a prefab to Texture2D): the
        // type is read from the caller's code, the cast or `as` that follows the call, e.g. (Texture2D)Resources.Load(..).
        // With no cast (Instantiate(Resources.Load(..)), Object o = ..) it is a prefab.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Object Load(string path)
        {
            return Load(path, CallerCast(new StackFrame(1, false), path) ?? typeof(GameObject));
        }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = systemTypeInstance.FullName + ":" + path;
            Object o;
            if (loaded.TryGetValue(key, out o) && !o.destroyed) return o;
            string name = path.Substring(path.LastIndexOf('/') + 1);
            if (systemTypeInstance == typeof(GameObject)) o = new GameObject(name, true) { autoFill = true, prefabRoot = true };
            else if (systemTypeInstance == typeof(Texture) || systemTypeInstance == typeof(Texture2D)) o = new Texture2D(256, 256);
            else o = (Object)Activator.CreateInstance(systemTypeInstance, true);
            o.name = name;
            loaded[key] = o;
            return o;
        }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }

        // For each method: the Resources.Load(string) calls in it, with the string literal passed (if any) and the
        // type of the cast or `as` right after the call (null if none).
        sealed class Site { public int at; public string literal; public Type cast; }
        static readonly Dictionary<MethodBase, List<Site>> sites = new Dictionary<MethodBase, List<Site>>();
        static readonly OpCode[] oneByte = new OpCode[256], twoByte = new OpCode[256];

        // The frame's IL offset is where the caller's statement starts: the call is the first one from there.
        static Type CallerCast(StackFrame frame, string path)
        {
            try
            {
                MethodBase m = frame.GetMethod();
                int at = frame.GetILOffset();
                if (m is null || at < 0) return null;
                List<Site> list;
                if (!sites.TryGetValue(m, out list)) sites[m] = list = Sites(m);
                foreach (Site s in list)
                    if (s.at >= at && (s.literal == null || s.literal == path)) return s.cast;
            }
            catch (Exception) { }
            return null;
        }

        static List<Site> Sites(MethodBase m)
        {
            if (oneByte[0].Size == 0)
                foreach (FieldInfo f in typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    OpCode op = (OpCode)f.GetValue(null);
                    if (op.Size == 1) oneByte[op.Value & 0xFF] = op; else twoByte[op.Value & 0xFF] = op;
                }
            MethodInfo load = typeof(Resources).GetMethod("Load", 0, new[] { typeof(string) });
            Type[] typeArgs = m.DeclaringType != null && m.DeclaringType.IsGenericType ? m.DeclaringType.GetGenericArguments() : null;
            Type[] methodArgs = m.IsGenericMethod ? m.GetGenericArguments() : null;
            List<Site> list = new List<Site>();
            byte[] il = m.GetMethodBody().GetILAsByteArray();
            Site open = null;
            string literal = null;
            for (int i = 0; i < il.Length; )
            {
                int start = i;
                OpCode op = il[i] == 0xFE ? twoByte[il[i + 1]] : oneByte[il[i]];
                if (op.Size == 0) break;
                i += op.Size;
                int token = i + 4 <= il.Length ? BitConverter.ToInt32(il, i) : 0;
                i += OperandSize(op, il, i);
                if (open != null)
                {
                    if (op == OpCodes.Castclass || op == OpCodes.Isinst) open.cast = m.Module.ResolveType(token, typeArgs, methodArgs);
                    open = null;
                }
                if (op == OpCodes.Call && m.Module.ResolveMethod(token, typeArgs, methodArgs) == load)
                    list.Add(open = new Site { at = start, literal = literal });
                literal = op == OpCodes.Ldstr ? m.Module.ResolveString(token) : null;
            }
            return list;
        }

        static int OperandSize(OpCode op, byte[] il, int at)
        {
            switch (op.OperandType)
            {
                case OperandType.InlineNone: return 0;
                case OperandType.ShortInlineBrTarget: case OperandType.ShortInlineI: case OperandType.ShortInlineVar: return 1;
                case OperandType.InlineVar: return 2;
                case OperandType.InlineI8: case OperandType.InlineR: return 8;
                case OperandType.InlineSwitch: return 4 + 4 * BitConverter.ToInt32(il, at);
                default: return 4;
            }
        }
    }

    public sealed class AsyncOperation : YieldInstruction { }

    public sealed class AssetBundle : Object
    {
        public AssetBundle() { }
    }
}
