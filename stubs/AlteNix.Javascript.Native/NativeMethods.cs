// Stand-in for the native half of the mixed-mode AlteNix.Javascript assembly (the V8 engine and its
// script binding), which can't be had: the same entry points that the managed half (009) calls,
// handing the JavaScript on to Jint. Native blocks hold a GCHandle to the managed object they stand
// for. V8's remote debug agent is not rebuilt: EnableDebug puts contexts made after it in Jint's
// debug mode, where a debugger statement breaks.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Jint;
using Jint.Native;
using Jint.Runtime;

namespace v8
{
    public struct ScriptContext { internal IntPtr handle; }
    public struct BindingCache { internal IntPtr handle; }
    public struct ModuleMap { internal IntPtr handle; }

    public unsafe struct Isolate
    {
        static Isolate* current = (Isolate*)Marshal.AllocHGlobal(sizeof(Isolate));

        public static Isolate* GetCurrent()
        {
            return current;
        }
    }
}

namespace std
{
    /// <summary>The externals of a context: blocks that keep CLR objects given to scripts alive.</summary>
    public unsafe struct ExternalList
    {
        internal IntPtr handle;
        internal ScriptBinding.JavascriptExternal* back;
    }
}

namespace ScriptBinding
{
    public struct JavascriptExternal { internal IntPtr handle; }

    /// <summary>A script that failed: the error's message, the script's name and the line.</summary>
    public class ScriptError : Exception
    {
        public readonly string Script;
        public readonly int Line;

        public ScriptError(string message, string script, int line) : base(message)
        {
            Script = script;
            Line = line;
        }
    }

    public static class ScriptDataConvert
    {
        /// <summary>
        /// The interop types of the client's COM objects by interface GUID. The stand-in's objects
        /// are plain classes that Jint reflects on directly, so the table is only kept.
        /// </summary>
        public static Dictionary<string, List<Type>> BOComTypes;

        public static void setBOComTypes(Dictionary<string, List<Type>> typeDict)
        {
            BOComTypes = typeDict;
        }

        internal static object ToClr(JsValue value)
        {
            return value.IsUndefined() || value.IsNull() ? null : value.ToObject();
        }
    }

    public static unsafe class NativeMethods
    {
        static bool debug;

        [ThreadStatic]
        static Stack<Engine> entered;

        static IntPtr Alloc(object target, int size)
        {
            IntPtr block = Marshal.AllocHGlobal(size);
            *(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(target));
            return block;
        }

        static object Target(IntPtr handle)
        {
            return GCHandle.FromIntPtr(handle).Target;
        }

        static void Free(IntPtr* handle)
        {
            if (*handle != IntPtr.Zero) GCHandle.FromIntPtr(*handle).Free();
            *handle = IntPtr.Zero;
        }

        static Engine Engine(v8.ScriptContext* context)
        {
            return (Engine)Target(context->handle);
        }

        public static v8.ScriptContext* NewContext(v8.Isolate* isolate)
        {
            Engine engine = new Engine(options => options.DebugMode(debug));
            return (v8.ScriptContext*)Alloc(engine, sizeof(v8.ScriptContext));
        }

        public static IntPtr GetContextHandle(v8.ScriptContext* context)
        {
            return context->handle;
        }

        public static void EnterContext(IntPtr handle)
        {
            if (entered == null) entered = new Stack<Engine>();
            entered.Push((Engine)Target(handle));
        }

        public static void ExitContext(IntPtr handle)
        {
            entered.Pop();
        }

        /// <summary>Runs the script in the context entered last on this thread.</summary>
        public static object Run(string script, string name)
        {
            if (entered == null || entered.Count == 0) throw new InvalidOperationException("No context is entered");
            try
            {
                return ScriptDataConvert.ToClr(entered.Peek().Evaluate(script, name));
            }
            catch (JavaScriptException e)
            {
                throw new ScriptError(e.Message, name, e.Location.Start.Line);
            }
            catch (Acornima.SyntaxErrorException e)
            {
                throw new ScriptError(e.Message, name, e.LineNumber);
            }
        }

        /// <summary>
        /// Gives a CLR object or value to the scripts under a global name; objects are kept in the
        /// context's externals.
        /// </summary>
        public static void SetParameter(v8.ScriptContext* context, std.ExternalList* externals, string name, object value)
        {
            Engine(context).SetValue(name, value);
            if (value != null && !(value is string) && !value.GetType().IsPrimitive)
            {
                ((List<IntPtr>)Target(externals->handle)).Add(Alloc(value, sizeof(JavascriptExternal)));
            }
        }

        /// <summary>
        /// Binds the global "application": the client's application object, its event manager as
        /// "_em", and the manager's public methods called on "application" itself.
        /// </summary>
        public static v8.BindingCache* BindApplication(v8.ScriptContext* context, object application, object eventManager)
        {
            Engine engine = Engine(context);
            List<string> names = new List<string>();
            foreach (MethodInfo method in eventManager.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (!method.IsSpecialName && !names.Contains(method.Name)) names.Add(method.Name);
            }
            JsValue bind = engine.Evaluate("(function (app, em, names) { var a = Object.create(app); a._em = em;"
                + " names.forEach(function (n) { a[n] = function () { return em[n].apply(em, arguments); }; }); return a; })");
            engine.SetValue("application", engine.Invoke(bind, application, eventManager, names.ToArray()));
            return (v8.BindingCache*)Alloc(application, sizeof(v8.BindingCache));
        }

        public static void EnableDebug(bool enable)
        {
            debug = enable;
        }

        public static std.ExternalList* NewExternalList()
        {
            return (std.ExternalList*)Alloc(new List<IntPtr>(), sizeof(std.ExternalList));
        }

        public static uint ExternalCount(std.ExternalList* externals)
        {
            return (uint)((List<IntPtr>)Target(externals->handle)).Count;
        }

        public static JavascriptExternal** ExternalBack(std.ExternalList* externals)
        {
            List<IntPtr> list = (List<IntPtr>)Target(externals->handle);
            externals->back = (JavascriptExternal*)list[list.Count - 1];
            return &externals->back;
        }

        public static void ExternalPopBack(std.ExternalList* externals)
        {
            List<IntPtr> list = (List<IntPtr>)Target(externals->handle);
            list.RemoveAt(list.Count - 1);
        }

        public static void DeleteExternal(JavascriptExternal* external)
        {
            Free(&external->handle);
            Marshal.FreeHGlobal((IntPtr)external);
        }

        public static void DeleteExternalList(std.ExternalList* externals)
        {
            Free(&externals->handle);
            Marshal.FreeHGlobal((IntPtr)externals);
        }

        public static void DisposeContext(v8.ScriptContext* context)
        {
            if (context->handle != IntPtr.Zero) Engine(context).Dispose();
            Free(&context->handle);
        }

        public static void DisposeBindingCache(v8.BindingCache* cache)
        {
            Free(&cache->handle);
        }

        public static void DisposeModuleMap(v8.ModuleMap* modules)
        {
            Free(&modules->handle);
        }

        public static void Delete(v8.ScriptContext* context)
        {
            Marshal.FreeHGlobal((IntPtr)context);
        }

        public static void Delete(v8.BindingCache* cache)
        {
            if (cache != null) Marshal.FreeHGlobal((IntPtr)cache);
        }
    }
}
