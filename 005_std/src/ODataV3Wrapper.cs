#pragma warning disable 1591

namespace std
{
    /// <summary>
    /// A fixed 28-byte native value that is handled only through raw byte offsets: a short and an
    /// int at offset 0, an int at offset 16 and an int at offset 20.
    /// </summary>
    [Microsoft.VisualC.DebugInfoInPDB]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct NativeString
    {
        /// <summary>
        /// Writes the same values into target that ReleaseBuffer leaves behind (7 at offset 20, 0
        /// at offset 16, a zero short at offset 0) before handing target and source to Module1.sq.
        /// This means sq never sees leftover bytes in target. The last two arguments are 0 and
        /// uint.MaxValue.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void InitializeCopy(NativeString* target, NativeString* source)
        {
            *(int*)((byte*)target + 20) = 7;
            *(int*)((byte*)target + 16) = 0;
            *(short*)target = 0;
            Module1.sq(target, source, 0u, 4294967295u);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void ReleaseBuffer(NativeString* target)
        {
            // The int at offset 0 goes to Module1.delete only when the int at offset 20 is 8 or
            // more. The reset that follows stores 7, which is below 8, so a second ReleaseBuffer
            // on the same value passes nothing to delete.
            if (8u <= (uint)*(int*)((byte*)target + 20))
            {
                Module1.delete(*(int*)target);
            }
            *(int*)((byte*)target + 20) = 7;
            *(int*)((byte*)target + 16) = 0;
            *(short*)target = 0;
        }
    }
}

namespace AlteNix.ODataWrapper
{
    /// <summary>
    /// Class for Query Service
    /// </summary>
    public class ODataQueryService : System.IDisposable
    {
        /// <summary>
        /// Owned native pointer. ReleaseQueryService runs Module1.tz and delete on it and then sets
        /// it to null.
        /// </summary>
        unsafe private OData.DataQueryService* m_DataQueryService;

        /// <summary>
        /// Constructor
        /// </summary>
        public unsafe ODataQueryService(OData.DataQueryService* queryserver)
        {
            // Only the pointer is stored, not the object it points to. This wrapper takes over the
            // object: Dispose frees it, so the caller must not free it as well.
            m_DataQueryService = queryserver;
        }

        /// <summary>
        /// Release
        /// </summary>
        unsafe private void ReleaseQueryService()
        {
            OData.DataQueryService* queryService;
            queryService = m_DataQueryService;
            // A wrapper built with a null pointer, or one already released, skips both calls. tz
            // always runs before delete.
            if (queryService != null)
            {
                Module1.tz(queryService);
                Module1.delete(queryService);
            }
            // Clearing the field makes any later Dispose a no-op.
            m_DataQueryService = default(OData.DataQueryService*);
        }

        /// <summary>
        /// Only the true branch releases anything. The public Dispose is the caller here that
        /// passes true, so native memory is freed through it.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool finalize)
        {
            if (finalize)
            {
                ReleaseQueryService();
            }
        }

        /// <summary>
        /// Interface IDispose Implemetation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Class ODataContext
    /// </summary>
    public class ODataContext : System.IDisposable
    {
        // Field
        private unsafe OData.ObjectContext* m_ObjectContext;

        /// <summary>
        /// Constructor
        /// </summary>
        public unsafe ODataContext(OData.ObjectContext* context)
        {
            // Takes over the given pointer: Dispose later runs aeo and delete on it.
            // SSOloginwrapper uses this to hand out the contexts returned by xe and xf.
            m_ObjectContext = context;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public unsafe ODataContext()
        {
            OData.ObjectContext* memory;
            OData.ObjectContext* context;
            bool constructed;
            // A 220-byte block is allocated and then built by aep. If aep throws, constructed
            // stays false, so the finally deletes the raw block and the exception leaves the
            // constructor. If @new returns null, context is null, constructed becomes true,
            // nothing is deleted, and the wrapper holds null.
            memory = (OData.ObjectContext*)Module1.@new(220u);
            constructed = false;

            try
            {
                if (memory != null)
                {
                    context = Module1.aep(memory);
                }
                else
                {
                    context = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(memory);
                }
            }

            m_ObjectContext = context;
        }

        /// <summary>
        /// Returns the owned pointer without giving it away. The pointer is deleted when this
        /// wrapper is disposed, so anyone holding it, such as SSOloginwrapper, must stop using it
        /// after that.
        /// </summary>
        public unsafe OData.ObjectContext* getCurrentODataContext()
        {
            return m_ObjectContext;
        }

        /// <summary>
        /// Sets one setting of the context, such as the service address, before init.
        /// </summary>
        public unsafe void setEnv(RefEnvKey key, System.String value)
        {
            // The enum member goes over as its int value, so ServiceUrl and its alias
            // REF_ODATA_SERVER both send 0.
            Module1.ContextSetEnv(m_ObjectContext, (int)key, value);
        }

        /// <summary>
        /// Connects the context to the service named by ServiceUrl; false when that address is
        /// missing or not an http address.
        /// </summary>
        public unsafe bool init()
        {
            return Module1.ContextInit(m_ObjectContext);
        }

        /// <summary>
        /// Starts a call of the service's function import; parameters follow with withParameter.
        /// </summary>
        public unsafe ODataMethod call(System.String name)
        {
            // A fresh ODataMethod is created first, and ContextCall fills the native object behind
            // its pointer. The caller owns the returned wrapper and must dispose it.
            ODataMethod method = new ODataMethod();
            Module1.ContextCall(m_ObjectContext, name, method.getCurrentMethod());
            return method;
        }

        /// <summary>
        /// A new, empty object of the service's type of that name.
        /// </summary>
        public unsafe ODataObj newObjectForName(System.String typeName)
        {
            // Same pattern as call: an empty ODataObj is created, then ContextNewObject fills its
            // native object. The caller disposes the result.
            ODataObj obj = new ODataObj();
            Module1.ContextNewObject(m_ObjectContext, typeName, obj.getCurrentObj());
            return obj;
        }

        /// <summary>
        /// Runs aeo and then delete on the owned context and clears the field, so a repeated call
        /// does nothing. Pointers already handed out by getCurrentODataContext are invalid
        /// afterwards.
        /// </summary>
        protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool finalize)
        {
            OData.ObjectContext* context;
            if (finalize)
            {
                context = m_ObjectContext;
                if (context != null)
                {
                    Module1.aeo(context);
                    Module1.delete(context);
                }
                m_ObjectContext = default(OData.ObjectContext*);
            }
        }

        /// <summary>
        /// Interface IDispose Implemetation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Class ODataException
    /// </summary>
    public class ODataException : System.Exception
    {
        /// <summary>
        /// The service's details are read from these four public fields. The constructor sets only
        /// these fields and calls the base constructor with no message.
        /// </summary>
        new public System.String message;
        public System.String stacktrace;
        public int code;
        public int httpStatus;

        /// <summary>
        /// Constructor
        /// </summary>
        public ODataException(System.String exception, System.String stacktrace, int code, int status)
        {
            this.message = exception;
            this.stacktrace = stacktrace;
            this.code = code;
            this.httpStatus = status;
        }

        /// <summary>
        /// Copies message, stack trace, code and HTTP status out of a ServiceException, so callers
        /// of getProperty and execute only ever see this wrapper's exception type.
        /// </summary>
        internal static ODataException From(OData.ServiceException e)
        {
            return new ODataException(e.Message, e.StackTrace, e.Code, e.HttpStatus);
        }
    }

    /// <summary>
    /// Class ODataObj
    /// </summary>
    public class ODataObj : System.IDisposable
    {
        // Field
        private unsafe OData.OObject* m_ODataObject;

        /// <summary>
        /// Constructor
        /// </summary>
        public unsafe ODataObj()
        {
            OData.OObject* memory;
            OData.OObject* dataObject;
            bool constructed;
            // A 4-byte block whose first int is zeroed directly; no native constructor runs. If
            // @new returns null, the wrapper holds null.
            memory = (OData.OObject*)Module1.@new(4u);
            constructed = false;

            try
            {
                if (memory != null)
                {
                    *(int*)memory = 0;
                    dataObject = memory;
                }
                else
                {
                    dataObject = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(memory);
                }
            }

            m_ODataObject = dataObject;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public unsafe ODataObj(OData.OObject* obj)
        {
            OData.OObject* memory;
            OData.OObject* dataObject;
            bool constructed;
            // The new 4-byte block and the caller's obj both go to tu, and the wrapper stores what
            // tu returns. If tu throws, the finally deletes the block and the exception leaves the
            // constructor.
            memory = (OData.OObject*)Module1.@new(4u);
            constructed = false;

            try
            {
                if (memory != null)
                {
                    dataObject = Module1.tu(memory, obj);
                }
                else
                {
                    dataObject = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(memory);
                }
            }

            m_ODataObject = dataObject;
        }

        private unsafe void ReleaseObject()
        {
            OData.OObject* dataObject;
            dataObject = m_ODataObject;
            // aei runs before delete. The null check and the cleared field let Dispose run more
            // than once without a second release.
            if (dataObject != null)
            {
                Module1.aei(dataObject);
                Module1.delete(dataObject);
            }
            m_ODataObject = default(OData.OObject*);
        }

        /// <summary>
        /// The raw pointer stays valid only until this wrapper is disposed. Native calls write
        /// results through it.
        /// </summary>
        public unsafe OData.OObject* getCurrentObj()
        {
            return m_ODataObject;
        }

        /// <summary>
        /// The overloads are picked by the type of value, so a string, an int and a bool each reach
        /// their own ObjectSetProperty overload.
        /// </summary>
        public unsafe void setProperty(System.String name, System.String value)
        {
            Module1.ObjectSetProperty(m_ODataObject, name, value);
        }

        public unsafe void setProperty(System.String name, int value)
        {
            Module1.ObjectSetProperty(m_ODataObject, name, value);
        }

        public unsafe void setProperty(System.String name, bool value)
        {
            Module1.ObjectSetProperty(m_ODataObject, name, value);
        }

        /// <summary>
        /// The property's value as a new object; a missing property throws ODataException.
        /// </summary>
        public unsafe ODataObj getProperty(System.String name)
        {
            // The result wrapper exists before the native call, which writes into it. Only
            // ServiceException is turned into ODataException; any other exception passes through
            // unchanged.
            ODataObj value = new ODataObj();
            try
            {
                Module1.ObjectGetProperty(m_ODataObject, name, value.getCurrentObj());
            }
            catch (OData.ServiceException e)
            {
                throw ODataException.From(e);
            }
            return value;
        }

        /// <summary>
        /// The number of entries of a collection; 0 for any other value.
        /// </summary>
        public unsafe uint size()
        {
            return Module1.ObjectSize(m_ODataObject);
        }

        /// <summary>
        /// Each call returns a new wrapper that the caller must dispose. No bounds check is done
        /// here; index goes straight to ObjectGet. To walk a collection, loop i from 0 to size() -
        /// 1.
        /// </summary>
        public unsafe ODataObj get(uint index)
        {
            ODataObj entry = new ODataObj();
            Module1.ObjectGet(m_ODataObject, index, entry.getCurrentObj());
            return entry;
        }

        public unsafe int toInt()
        {
            // Convert.ToInt32 turns a null value into 0 and throws FormatException for text that
            // is not an integer.
            return System.Convert.ToInt32(Module1.ObjectValue(m_ODataObject));
        }

        public unsafe bool toBoolen()
        {
            // Convert.ToBoolean turns a null value into false. Text must read "True" or "False"
            // (case ignored), otherwise it throws FormatException.
            return System.Convert.ToBoolean(Module1.ObjectValue(m_ODataObject));
        }

        /// <summary>
        /// The value as text; an empty value gives "".
        /// </summary>
        public unsafe System.String toString()
        {
            // The lower-case name means this is a separate method and does not override
            // object.ToString.
            return System.Convert.ToString(Module1.ObjectValue(m_ODataObject));
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool finalize)
        {
            if (finalize)
            {
                ReleaseObject();
            }
        }

        /// <summary>
        /// Interface IDispose Implemetation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Class ODataMethod
    /// </summary>
    public class ODataMethod : System.IDisposable
    {
        // Field
        private unsafe OData.OMethod* m_oMethod;

        /// <summary>
        /// Constructor
        /// </summary>
        public unsafe ODataMethod()
        {
            OData.OMethod* memory;
            OData.OMethod* method;
            bool constructed;
            // Same pattern as ODataObj's parameterless constructor: a 4-byte block with its first
            // int zeroed, or null if @new returns null.
            memory = (OData.OMethod*)Module1.@new(4u);
            constructed = false;

            try
            {
                if (memory != null)
                {
                    *(int*)memory = 0;
                    method = memory;
                }
                else
                {
                    method = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(memory);
                }
            }

            m_oMethod = method;
        }

        /// <summary>
        /// ContextCall fills the native method through this pointer. It becomes invalid after
        /// Dispose.
        /// </summary>
        public unsafe OData.OMethod* getCurrentMethod()
        {
            return m_oMethod;
        }

        /// <summary>
        /// Returns this so calls can chain, for example ctx.call("F").withParameter("a",
        /// 1).withParameter("b", true).execute().
        /// </summary>
        public unsafe ODataMethod withParameter(System.String name, System.String value)
        {
            Module1.MethodParameter(m_oMethod, name, value);
            return this;
        }

        public unsafe ODataMethod withParameter(System.String name, int value)
        {
            Module1.MethodParameter(m_oMethod, name, value);
            return this;
        }

        public unsafe ODataMethod withParameter(System.String name, bool value)
        {
            Module1.MethodParameter(m_oMethod, name, value);
            return this;
        }

        /// <summary>
        /// Reads the object through its native pointer, so value must be an ODataObj that has not
        /// been disposed. A null value throws NullReferenceException before any native call is
        /// made.
        /// </summary>
        public unsafe ODataMethod withParameter(System.String name, ODataObj value)
        {
            Module1.MethodParameter(m_oMethod, name, value.getCurrentObj());
            return this;
        }

        /// <summary>
        /// Sends the call; an error answer of the service throws ODataException with its code.
        /// </summary>
        public unsafe ODataObj execute()
        {
            // The result wrapper is created before MethodExecute writes into it. An error from the
            // service surfaces as ODataException, built from the ServiceException's four values.
            ODataObj result = new ODataObj();
            try
            {
                Module1.MethodExecute(m_oMethod, result.getCurrentObj());
            }
            catch (OData.ServiceException e)
            {
                throw ODataException.From(e);
            }
            return result;
        }

        private unsafe void ReleaseMethod()
        {
            OData.OMethod* method;
            method = m_oMethod;
            // The pointer goes straight to delete, with no separate native release call first, and
            // the field is then cleared.
            Module1.delete(method);
            m_oMethod = default(OData.OMethod*);
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool finalize)
        {
            if (finalize)
            {
                ReleaseMethod();
            }
        }

        /// <summary>
        /// Interface IDispose Implemetation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

namespace std
{
    /// <summary>
    /// CopyAssign has an empty body, so copying one of these values through it writes no memory.
    /// The same holds for the three structs that follow.
    /// </summary>
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct NativeValueTypeOne
    {
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void CopyAssign(NativeValueTypeOne* target, NativeValueTypeOne* source)
        {
        }
    }

    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct NativeValueTypeTwo
    {
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void CopyAssign(NativeValueTypeTwo* target, NativeValueTypeTwo* source)
        {
        }
    }

    [Microsoft.VisualC.DebugInfoInPDB]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct NativeValueTypeThree
    {
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void CopyAssign(NativeValueTypeThree* target, NativeValueTypeThree* source)
        {
        }
    }

    [Microsoft.VisualC.DebugInfoInPDB]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal unsafe struct NativeValueTypeFour
    {
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void CopyAssign(NativeValueTypeFour* target, NativeValueTypeFour* source)
        {
        }
    }
}

namespace AlteNix.ODataWrapper
{
    /// <summary>
    /// Class SSOloginwrapper
    /// </summary>
    public class SSOloginwrapper : System.IDisposable
    {
        /// <summary>
        /// Owned native login object. ReleaseResources runs xd and delete on it and clears the
        /// field.
        /// </summary>
        unsafe private SSOlogin* m_SSOlogin;
        /// <summary>
        /// Borrowed context pointer. It is only cleared here, never freed.
        /// </summary>
        unsafe private OData.ObjectContext* m_context;

        private unsafe void ReleaseResources()
        {
            SSOlogin* ssoLogin;
            // The context is borrowed: the ODataContext that lent it releases it, so only the
            // reference is dropped here.
            m_context = default(OData.ObjectContext*);
            ssoLogin = m_SSOlogin;
            if (ssoLogin != null)
            {
                Module1.xd(ssoLogin);
                Module1.delete(ssoLogin);
            }
            m_SSOlogin = default(SSOlogin*);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public unsafe SSOloginwrapper(ODataContext context)
        {
            SSOlogin* memory;
            SSOlogin* ssoLogin;
            bool constructed;
            // The context pointer is borrowed from the given wrapper and stored; that wrapper
            // keeps it and releases it, so both wrappers refer to one native context.
            m_context = context.getCurrentODataContext();
            // An 8-byte block is built by xc using the borrowed context. If xc throws, the finally
            // deletes the block. If @new returns null, the wrapper holds null.
            memory = (SSOlogin*)Module1.@new(8u);
            constructed = false;

            try
            {
                if (memory != null)
                {
                    ssoLogin = Module1.xc(memory, m_context);
                }
                else
                {
                    ssoLogin = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(memory);
                }
            }

            m_SSOlogin = ssoLogin;
        }

        public unsafe ODataContext LogIn()
        {
            OData.ObjectContext* context;
            SSOlogin* ssoLogin;
            // Both pointers must be non-null, otherwise LogIn returns null rather than throwing.
            // After Dispose both fields are null, so LogIn always returns null from then on.
            if (m_context != null)
            {
                ssoLogin = m_SSOlogin;
                if (ssoLogin != null)
                {
                    context = Module1.xe(ssoLogin);
                    // The new ODataContext owns the pointer from xe and runs aeo and delete on it
                    // when disposed. This is separate from the context passed to the constructor.
                    return new ODataContext(context);
                }
            }
            return default(ODataContext);
        }

        /// <summary>
        /// Applies the same null checks as LogIn and gives null on failure. conStr and cookie go to
        /// xf as given, without any checks.
        /// </summary>
        public unsafe ODataContext LogInByConStr(System.String conStr, System.String cookie)
        {
            OData.ObjectContext* context;
            if (m_context != null)
            {
                SSOlogin* ssoLogin = m_SSOlogin;
                if (ssoLogin != null)
                {
                    context = Module1.xf(ssoLogin, conStr, cookie);
                    return new ODataContext(context);
                }
            }

            return null;
        }

        /// <summary>
        /// Release runs only for true, which the public Dispose passes. It frees the login object
        /// and drops the borrowed context without freeing it.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool finalize)
        {
            if (finalize)
            {
                ReleaseResources();
            }
        }

        /// <summary>
        /// Interface IDispose Implemetation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

namespace AlteNix.ODataWrapper
{
    /// <summary>
    /// Enum RefEnvKey
    /// </summary>
    public enum RefEnvKey
    {
        /// <summary>
        /// These explicit numbers are what setEnv sends as ints; the order in which members are
        /// declared has no effect.
        /// </summary>
        IgnoreSecurityWarning = 3,
        MaxServiceVersion = 2,
        ServiceVersion = 1,
        ServiceUrl = 0,
        /// <summary>
        /// REF_ODATA_SERVER equals ServiceUrl (0) and REF_ODATA_VERSION equals ServiceVersion (1),
        /// so either name sets the same key.
        /// </summary>
        REF_ODATA_SERVER = ServiceUrl,
        REF_ODATA_VERSION = ServiceVersion
    }
}
