// Stand-in for the native half of the mixed-mode AlteNix.ODataWrapper assembly (the OData client
// library of the landscape server), which can't be had: the same entry points that the managed half
// (005_std) calls, on blocks of unmanaged memory whose first word numbers a managed object.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using OData;

public static unsafe class Module1
{
    public static void* @new(uint size)
    {
        byte* block = (byte*)Marshal.AllocHGlobal((int)size);
        // Zeroes every byte of the block, which C++ operator new does not do.
        for (uint i = 0; i < size; i++) block[i] = 0;
        return block;
    }

    public static void delete(void* block)
    {
        if (block != null) Marshal.FreeHGlobal((IntPtr)block);
    }

    public static void delete(int block)
    {
        if (block != 0) Marshal.FreeHGlobal(new IntPtr(block));
    }

    /// <summary>
    /// std::string assign(source, pos, count) on the 28-byte layout: text inline below 16 bytes,
    /// else behind the pointer in the first word; length at offset 16, capacity at offset 20.
    /// </summary>
    public static void sq(void* target, void* source, uint pos, uint count)
    {
        byte* src = (byte*)source, dst = (byte*)target;
        int length = *(int*)(src + 16);
        byte* text = *(int*)(src + 20) >= 16 ? (byte*)new IntPtr(*(int*)src) : src;
        // A pos beyond the source length copies no characters here, where std::string::assign
        // throws std::out_of_range.
        int n = (int)Math.Min(count, (uint)Math.Max(0, length - (int)pos));
        byte* into = dst;
        if (n >= 16)
        {
            into = (byte*)@new((uint)n + 1);
            *(int*)dst = (int)(long)into;
            *(int*)(dst + 20) = n;
        }
        for (int i = 0; i < n; i++) into[i] = text[pos + i];
        into[n] = 0;
        *(int*)(dst + 16) = n;
    }

    // ObjectContext: constructor, destructor.
    public static ObjectContext* aep(ObjectContext* context)
    {
        *(int*)context = NativeHeap.Put(new ContextState());
        return context;
    }

    public static void aeo(ObjectContext* context) { NativeHeap.Free(*(int*)context); }

    // DataQueryService: destructor.
    public static void tz(DataQueryService* service) { NativeHeap.Free(*(int*)service); }

    // OObject: copy constructor, destructor.
    public static OObject* tu(OObject* target, OObject* source)
    {
        *(int*)target = NativeHeap.Put(NativeHeap.Get(*(int*)source));
        return target;
    }

    public static void aei(OObject* obj) { NativeHeap.Free(*(int*)obj); }

    // SSOlogin: constructor around a context, destructor, the two logins.
    public static SSOlogin* xc(SSOlogin* login, ObjectContext* context)
    {
        *(int*)login = NativeHeap.Put(context == null ? null : NativeHeap.Get(*(int*)context));
        return login;
    }

    public static void xd(SSOlogin* login) { NativeHeap.Free(*(int*)login); }

    public static ObjectContext* xe(SSOlogin* login)
    {
        return LogIn(login, Environment.UserName, null);
    }

    public static ObjectContext* xf(SSOlogin* login, string conStr, string cookie)
    {
        return LogIn(login, conStr, cookie);
    }

    static ObjectContext* LogIn(SSOlogin* login, string user, string cookie)
    {
        ContextState from = (ContextState)NativeHeap.Get(*(int*)login);
        if (from == null || from.Server == null) throw new ServiceException("The context is not initialised", 0, 0);
        ContextState state = new ContextState { Server = from.Server, Session = from.Server.LogIn(user, cookie) };
        foreach (var pair in from.Env) state.Env.Add(pair.Key, pair.Value);
        ObjectContext* context = (ObjectContext*)@new(220u);
        *(int*)context = NativeHeap.Put(state);
        return context;
    }

    // The members of ObjectContext, OMethod and OObject that the managed half wraps.
    public static void ContextSetEnv(ObjectContext* context, int key, string value)
    {
        State(context).Env[key] = value;
    }

    public static bool ContextInit(ObjectContext* context)
    {
        ContextState state = State(context);
        string url;
        Uri uri;
        if (!state.Env.TryGetValue(0, out url) || !Uri.TryCreate(url, UriKind.Absolute, out uri)
            || (uri.Scheme != "http" && uri.Scheme != "https"))
            return false;
        state.Server = LandscapeServer.At(uri.AbsoluteUri);
        return true;
    }

    public static void ContextCall(ObjectContext* context, string name, OMethod* method)
    {
        *(int*)method = NativeHeap.Put(new MethodCall { Context = State(context), Name = name });
    }

    public static void ContextNewObject(ObjectContext* context, string typeName, OObject* obj)
    {
        *(int*)obj = NativeHeap.Put(new Entity(typeName));
    }

    public static void MethodParameter(OMethod* method, string name, object value)
    {
        ((MethodCall)NativeHeap.Get(*(int*)method)).Parameters[name] = value;
    }

    public static void MethodParameter(OMethod* method, string name, OObject* value)
    {
        MethodParameter(method, name, NativeHeap.Get(*(int*)value));
    }

    public static void MethodExecute(OMethod* method, OObject* result)
    {
        MethodCall call = (MethodCall)NativeHeap.Get(*(int*)method);
        if (call.Context.Session == null) throw new ServiceException("Session expired", 200, 401);
        Assign(result, call.Context.Server.Invoke(call.Context.Session, call.Name, call.Parameters));
    }

    public static void ObjectSetProperty(OObject* obj, string name, object value)
    {
        ((Entity)NativeHeap.Get(*(int*)obj)).Properties[name] = value;
    }

    public static void ObjectSetProperty(OObject* obj, string name, OObject* value)
    {
        ObjectSetProperty(obj, name, NativeHeap.Get(*(int*)value));
    }

    public static void ObjectGetProperty(OObject* obj, string name, OObject* result)
    {
        object value;
        if (!((Entity)NativeHeap.Get(*(int*)obj)).Properties.TryGetValue(name, out value))
            throw new ServiceException("No property " + name, 0, 0);
        Assign(result, value);
    }

    public static uint ObjectSize(OObject* obj)
    {
        var list = NativeHeap.Get(*(int*)obj) as List<object>;
        return list == null ? 0u : (uint)list.Count;
    }

    public static void ObjectGet(OObject* obj, uint index, OObject* result)
    {
        Assign(result, ((List<object>)NativeHeap.Get(*(int*)obj))[(int)index]);
    }

    public static object ObjectValue(OObject* obj)
    {
        return NativeHeap.Get(*(int*)obj);
    }

    static void Assign(OObject* obj, object value)
    {
        if (*(int*)obj == 0) *(int*)obj = NativeHeap.Put(value);
        else NativeHeap.Set(*(int*)obj, value);
    }

    static ContextState State(ObjectContext* context)
    {
        return (ContextState)NativeHeap.Get(*(int*)context);
    }
}

public struct SSOlogin
{
}

namespace OData
{
    public struct ObjectContext { }
    public struct DataQueryService { }
    public struct OObject { }
    public struct OMethod { }

    /// <summary>An error answer of the service: its code and HTTP status.</summary>
    public class ServiceException : Exception
    {
        public readonly int Code;
        public readonly int HttpStatus;

        public ServiceException(string message, int code, int httpStatus) : base(message)
        {
            Code = code;
            HttpStatus = httpStatus;
        }
    }

    class ContextState
    {
        public Dictionary<int, string> Env = new Dictionary<int, string>();
        public LandscapeServer Server;
        public string Session;
    }

    class MethodCall
    {
        public ContextState Context;
        public string Name;
        public Dictionary<string, object> Parameters = new Dictionary<string, object>();
    }

    /// <summary>An OData object: its type name and properties.</summary>
    class Entity
    {
        public readonly string TypeName;
        public readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public Entity(string typeName) { TypeName = typeName; }

        public Entity Copy()
        {
            Entity copy = new Entity(TypeName);
            foreach (var pair in Properties) copy.Properties.Add(pair.Key, pair.Value);
            return copy;
        }
    }

    /// <summary>
    /// The managed objects that native blocks stand for, numbered from 1; a block holding 0 holds
    /// nothing.
    /// </summary>
    static class NativeHeap
    {
        static readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        static int last;

        public static int Put(object value)
        {
            lock (objects)
            {
                objects.Add(++last, value);
                return last;
            }
        }

        public static object Get(int id)
        {
            lock (objects) return id == 0 ? null : objects[id];
        }

        public static void Set(int id, object value)
        {
            lock (objects) objects[id] = value;
        }

        public static void Free(int id)
        {
            lock (objects) objects.Remove(id);
        }
    }
}
