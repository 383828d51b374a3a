using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ScriptBinding;

namespace AlteNix.Javascript
{
	// The context of our scripting environment is separated from the VM itself
	// This allows us to spin off multiple 'sandboxed' contexts if need be
	public class JavascriptContext : IDisposable
	{
		// Internal stores 
		internal unsafe v8.BindingCache* bindingCache;
		internal unsafe v8.ModuleMap* loadedModules;
		internal unsafe v8.BindingCache* app;
		internal unsafe v8.ScriptContext* context;
		internal unsafe std.ExternalList* externals;

		/// <summary>
		/// Each thread tracks its own entered context; Enter sets it and Exit clears it.
		/// </summary>
		[ThreadStatic]
		internal static JavascriptContext currentContext;

		public unsafe JavascriptContext()
		{
			externals = NativeMethods.NewExternalList();
			context = NativeMethods.NewContext(global_isolate);
		}

		/// <summary>
		/// Runs the script inside this context and returns its last value; a script error is thrown
		/// as a JavascriptException with its line.
		/// </summary>
		public object Run(string script)
		{
			lock (mLock) {
				Enter();
				try {
					return NativeMethods.Run(script, "script");
				}
				catch (ScriptError e) {
					throw new JavascriptException(e.Message, e.Script, e.Line);
				}
				finally {
					Exit();
				}
			}
		}

		/// <summary>
		/// Gives the object or value to the scripts as the global of that name.
		/// </summary>
		public unsafe void SetParameter(string name, object value)
		{
			NativeMethods.SetParameter(context, externals, name, value);
		}

		/// <summary>
		/// Binds the global "application" to the client's application object and the event manager
		/// that scripts register their handlers with.
		/// </summary>
		public unsafe void SetupApplicationObject(object application, object eventManager)
		{
			if (app != null) {
				NativeMethods.DisposeBindingCache(app);
				NativeMethods.Delete(app);
			}
			app = NativeMethods.BindApplication(context, application, eventManager);
		}

		public static void EnableDebug(bool enable)
		{
			NativeMethods.EnableDebug(enable);
		}

		public static void SetBOComTypes(Dictionary<string, List<Type>> typeDict)
		{
			ScriptDataConvert.setBOComTypes(typeDict);
		}

		internal static JavascriptContext GetCurrent()
		{
			return currentContext;
		}

		internal unsafe void Enter()
		{
			// The native context is entered before it becomes current, and Exit reverses that
			// order.
			NativeMethods.EnterContext(NativeMethods.GetContextHandle(context));
			currentContext = this;
		}

		internal unsafe void Exit()
		{
			currentContext = null;
			NativeMethods.ExitContext(NativeMethods.GetContextHandle(context));
		}

		internal unsafe void Clear()
		{
			// Entries are removed from the back until the list is empty; null entries are popped
			// without deletion.
			while (NativeMethods.ExternalCount(externals) != 0u) {
				JavascriptExternal* external = *NativeMethods.ExternalBack(externals);
				if (external != null) {
					NativeMethods.DeleteExternal(external);
				}
				NativeMethods.ExternalPopBack(externals);
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private unsafe void ReleaseNative()
		{
			if (context == null) {
				return;
			}
			NativeMethods.DisposeContext(context);
			if (app != null) {
				NativeMethods.DisposeBindingCache(app);
			}
			if (loadedModules != null) {
				NativeMethods.DisposeModuleMap(loadedModules);
			}
			if (bindingCache != null) {
				NativeMethods.DisposeBindingCache(bindingCache);
			}

			// Externals are cleared after the caches and module map are disposed but before the
			// context itself is deleted.
			Clear();
			NativeMethods.Delete(context);

			if (externals != null) {
				NativeMethods.DeleteExternalList(externals);
			}

			NativeMethods.Delete(app);

			context = null;
			app = null;
			loadedModules = null;
			bindingCache = null;
			externals = null;
		}

		internal static object mLock = new object();
		internal static unsafe v8.Isolate* global_isolate = v8.Isolate.GetCurrent();
	}
}
