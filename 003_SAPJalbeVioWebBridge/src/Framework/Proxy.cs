/*
 * Lets native code create objects and call methods of classes exported from this assembly, passing
 * all data through one shared block of native memory whose address arrives as a hex string. Proxy
 * turns that string into an Args cursor, reads the type name, instance hash, method name and
 * parameters from offset 9 onward, and writes a success flag followed by the result or an error
 * message back from the block's start. ObjectCache scans the assembly once, on first use of Proxy,
 * for types marked with ExportAttribute and maps each method of their contract types to parameter
 * and return TypeCodes, which InteropUtil uses to pick how each value is read or written. Created
 * instances stay in the cache keyed by type name and hash code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace SAP.JalbeVio.WebBridge.Framework
{
  /// <summary>
  /// Cursor over a native memory block: writes start at the block and reads start 9 bytes in, so a
  /// reply of a one-byte flag and a value of up to 8 bytes fits before the request data. Values are
  /// copied in the machine's byte order as BitConverter gives them.
  /// </summary>
  internal class Args
  {
    private const Int32 _IntPtrSizeX86 = 4;
    private const Int32 _IntPtrSizeX64 = 8;

    /// <summary>
    /// Start of the block, parsed from the hex address string.
    /// </summary>
    private IntPtr _data;

    // External memory.
    private IntPtr _ext;

    // Write offset.
    private IntPtr _wos;

    // Read offset.
    private IntPtr _ros;

    /// <summary>
    /// The string must hold exactly two hex digits per pointer byte, 8 in a 32-bit process and 16
    /// in a 64-bit one; any other length throws ArgumentException, and non-hex characters make
    /// Parse throw.
    /// </summary>
    public Args(String args)
    {
      if (String.IsNullOrEmpty(args))
      {
        throw new ArgumentNullException("Parameter args is empty or null.");
      }

      switch (IntPtr.Size)
      {
        case _IntPtrSizeX86:
          if (args.Length != _IntPtrSizeX86 * 2)
          {
            throw new ArgumentException(String.Format("Parameter args \"{0}\" contains incorrect memory address string.", args));
          }
          // Parsing as unsigned and then casting to Int32 keeps the bit pattern, so addresses
          // above 0x7FFFFFFF become negative values that IntPtr still holds unchanged.
          _data = new IntPtr((Int32)UInt32.Parse(args, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture));
          break;
        case _IntPtrSizeX64:
          if (args.Length != _IntPtrSizeX64 * 2)
          {
            throw new ArgumentException(String.Format("Parameter args \"{0}\" contains incorrect memory address string.", args));
          }
          _data = new IntPtr((Int64)UInt64.Parse(args, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture));
          break;
        default:
          throw new Exception(String.Format("Unexpected IntPtr.Size = {0} found.", IntPtr.Size));
      }

      // No external memory yet.
      _ext = IntPtr.Zero;
      // Initialize write offset to the native memory's location
      _wos = _data;
      // Initialize read offset to native memory's location + 9 bytes.
      _ros = _data + 0x9;
    }

    /// <summary>
    /// Writes the pointer as 4 or 8 bytes to match the process's pointer size.
    /// </summary>
    public Args Put(IntPtr value)
    {
      switch (IntPtr.Size)
      {
        case _IntPtrSizeX86:
          return this.Put(value.ToInt32());
        case _IntPtrSizeX64:
          return this.Put(value.ToInt64());
        default:
          throw new Exception(String.Format("Unexpected IntPtr.Size = {0} found.", IntPtr.Size));
      }
    }

    public Args Put(Byte value)
    {
      return this.Put(new Byte[] { value });
    }

    public Args Put(SByte value)
    {
      return this.Put((Byte)value);
    }

    /// <summary>
    /// BitConverter writes a Boolean as one byte, so a flag plus an 8-byte value fills exactly the
    /// 9 bytes before the read offset.
    /// </summary>
    public Args Put(Boolean value)
    {
      return this.Put(BitConverter.GetBytes(value));
    }

    public Args Put(Char value)
    {
      return this.Put(BitConverter.GetBytes(value));
    }

    public Args Put(Double value)
    {
      return this.Put(BitConverter.GetBytes(value));
    }

    public Args Put(Single value)
    {
      return this.Put(BitConverter.GetBytes(value));
    }

    public Args Put(Int32 value)
    {
      return this.Put(BitConverter.GetBytes(value));
    }

    public Args Put(Int64 value)
    {
      return this.Put(BitConverter.GetBytes(value));
    }

    public Args Put(Int16 value)
    {
      return this.Put(BitConverter.GetBytes(value));
    }

    public Args Put(UInt32 value)
    {
      return this.Put(BitConverter.GetBytes(value));
    }

    public Args Put(UInt64 value)
    {
      return this.Put(BitConverter.GetBytes(value));
    }

    public Args Put(UInt16 value)
    {
      return this.Put(BitConverter.GetBytes(value));
    }

    /// <summary>
    /// Writes, at the current position, a pointer to a new HGlobal block of length*2+2 bytes, then
    /// moves all later writes into that block and fills it with a UInt16 length and the UTF-16
    /// characters; for "abc" that is 8 bytes, the count 3 and then 6 bytes of text. Any Put after
    /// this lands in the new block, not the shared one. A null value throws NullReferenceException
    /// before anything is written.
    /// </summary>
    public Args PutString(String value)
    {
      _ext = Marshal.AllocHGlobal((value.Length * 2) + 2);
      // Add address to external memory with the following string to the current.
      this.Put((IntPtr)_ext);
      // Change write offset to external memory allocated.
      _wos = _ext;
      // Add length to external memory.
      return this.Put((UInt16)value.Length).Put(Encoding.Unicode.GetBytes(value));
    }

    /// <summary>
    /// Every Put ends here; the caller must make sure the bytes fit in the block _wos points to.
    /// </summary>
    private Args Put(Byte[] data)
    {
      // Write the value into the current write offset.
      Marshal.Copy(data, 0, _wos, data.Length);
      // Move write offset to the next position.
      _wos += data.Length;
      // Return allocated object.
      return this;
    }

    public Args Get(out Byte value)
    {
      value = Get(sizeof(Byte))[0];
      return this;
    }

    public Args Get(out SByte value)
    {
      value = (SByte)Get(sizeof(SByte))[0];
      return this;
    }

    public Args Get(out Boolean value)
    {
      value = BitConverter.ToBoolean(Get(sizeof(Boolean)), 0);
      return this;
    }

    public Args Get(out Char value)
    {
      value = BitConverter.ToChar(Get(sizeof(Char)), 0);
      return this;
    }

    public Args Get(out Double value)
    {
      value = BitConverter.ToDouble(Get(sizeof(Double)), 0);
      return this;
    }

    public Args Get(out Single value)
    {
      value = BitConverter.ToSingle(Get(sizeof(Single)), 0);
      return this;
    }

    public Args Get(out Int32 value)
    {
      value = BitConverter.ToInt32(Get(sizeof(Int32)), 0);
      return this;
    }

    public Args Get(out Int64 value)
    {
      value = BitConverter.ToInt64(Get(sizeof(Int64)), 0);
      return this;
    }

    public Args Get(out Int16 value)
    {
      value = BitConverter.ToInt16(Get(sizeof(Int16)), 0);
      return this;
    }

    public Args Get(out UInt32 value)
    {
      value = BitConverter.ToUInt32(Get(sizeof(UInt32)), 0);
      return this;
    }

    public Args Get(out UInt64 value)
    {
      value = BitConverter.ToUInt64(Get(sizeof(UInt64)), 0);
      return this;
    }

    public Args Get(out UInt16 value)
    {
      value = BitConverter.ToUInt16(Get(sizeof(UInt16)), 0);
      return this;
    }

    /// <summary>
    /// Reads an inline string: a UInt16 count of UTF-16 units followed by count*2 bytes, so at most
    /// 65535 units; unlike the reply written by PutString, no pointer is followed.
    /// </summary>
    public Args Get(out String value)
    {
      UInt16 len;
      this.Get(out len);

      Byte[] data = this.Get(len * 2);
      value = Encoding.Unicode.GetString(data);
      return this;
    }

    /// <summary>
    /// Copies size bytes from the read offset and advances it, so the order of Get calls must match
    /// the order in which native code laid out the values.
    /// </summary>
    private Byte[] Get(Int32 size)
    {
      Byte[] data = new Byte[size];
      Marshal.Copy(_ros, data, 0, data.Length);
      _ros += size;

      return data;
    }
  }

  /// <summary>
  /// Maps TypeCodes to the typed Get and Put calls of Args.
  /// </summary>
  internal static class InteropUtil
  {
    /// <summary>
    /// Reads one value per entry of ip, in order, from the current read offset, so native code must
    /// lay out parameters in the method's declared order with the sizes of the matching types.
    /// Object, Decimal, DateTime, DBNull and Empty throw NotSupportedException, so a method with
    /// such a parameter can't be called.
    /// </summary>
    public static Object[] EncapsulateParameterList(Args args, TypeCode[] ip)
    {
      Object[] param = new Object[ip.Length];

      for (Int32 i = 0; i < ip.Length; ++i)
      {
        Object obj = null;
        switch (ip[i])
        {
          case TypeCode.Boolean:
            Boolean bol;
            args.Get(out bol);
            obj = bol;
            break;
          case TypeCode.Byte:
            Byte u8;
            args.Get(out u8);
            obj = u8;
            break;
          case TypeCode.Char:
            Char chr;
            args.Get(out chr);
            obj = chr;
            break;
          case TypeCode.Double:
            Double dbl;
            args.Get(out dbl);
            obj = dbl;
            break;
          case TypeCode.Int16:
            Int16 i16;
            args.Get(out i16);
            obj = i16;
            break;
          case TypeCode.Int32:
            Int32 i32;
            args.Get(out i32);
            obj = i32;
            break;
          case TypeCode.Int64:
            Int64 i64;
            args.Get(out i64);
            obj = i64;
            break;
          case TypeCode.SByte:
            SByte s8;
            args.Get(out s8);
            obj = s8;
            break;
          case TypeCode.Single:
            Single sgl;
            args.Get(out sgl);
            obj = sgl;
            break;
          case TypeCode.UInt16:
            UInt16 u16;
            args.Get(out u16);
            obj = u16;
            break;
          case TypeCode.UInt32:
            UInt32 u32;
            args.Get(out u32);
            obj = u32;
            break;
          case TypeCode.UInt64:
            UInt64 u64;
            args.Get(out u64);
            obj = u64;
            break;
          case TypeCode.String:
            String str;
            args.Get(out str);
            obj = str;
            break;
          case TypeCode.Empty:
          default:
            throw new NotSupportedException("Unsupported return type");
        }

        param[i] = obj;
      }

      return param;
    }

    /// <summary>
    /// Unboxes data to the exact type named by op, so a different boxed type throws
    /// InvalidCastException; Empty, used for void methods, writes nothing, and a null String
    /// reaches PutString and throws there.
    /// </summary>
    public static void PutReturnData(Args args, TypeCode op, Object data)
    {
      switch (op)
      {
        case TypeCode.Boolean:
          args.Put((Boolean)data);
          break;
        case TypeCode.Byte:
          args.Put((Byte)data);
          break;
        case TypeCode.Char:
          args.Put((Char)data);
          break;
        case TypeCode.Double:
          args.Put((Double)data);
          break;
        case TypeCode.Int16:
          args.Put((Int16)data);
          break;
        case TypeCode.Int32:
          args.Put((Int32)data);
          break;
        case TypeCode.Int64:
          args.Put((Int64)data);
          break;
        case TypeCode.SByte:
          args.Put((SByte)data);
          break;
        case TypeCode.Single:
          args.Put((Single)data);
          break;
        case TypeCode.UInt16:
          args.Put((UInt16)data);
          break;
        case TypeCode.UInt32:
          args.Put((UInt32)data);
          break;
        case TypeCode.UInt64:
          args.Put((UInt64)data);
          break;
        case TypeCode.String:
          args.PutString((String)data);
          break;
        case TypeCode.Empty:
          break;
        default:
          throw new NotSupportedException("Unsupported return type");
      }
    }
  }

  /// <summary>
  /// Caches target assembly's exported classes for invocation.
  /// </summary>
  internal class ObjectCache
  {
    /// <summary>
    /// Live objects keyed by the type's full name followed by the decimal hash code.
    /// </summary>
    internal IDictionary<String, Object> _instances;
    /// <summary>
    /// Exported type per full name, paired with the contract type named in its ExportAttribute.
    /// </summary>
    internal IDictionary<String, Tuple<Type, Type>> _types;
    /// <summary>
    /// Keyed by type name plus method name: the contract's MethodInfo, its parameter TypeCodes and
    /// its return TypeCode.
    /// </summary>
    internal IDictionary<String, Tuple<MethodInfo, TypeCode[], TypeCode>> _params;

    public ObjectCache(Assembly target)
    {
      InitCache(target);
    }

    /// <summary>
    /// Creates an instance through the public parameterless constructor and returns its hash code
    /// as the handle native code passes back to Invoke; if a live instance of the type already has
    /// that hash, Add throws and the new object is dropped.
    /// </summary>
    public Int32 CreateObject(String type)
    {
      if (!this._types.ContainsKey(type))
      {
        throw new ArgumentException("Unknown target type");
      }

      var obj = Activator.CreateInstance(_types[type].Item1);
      var hash = obj.GetHashCode();
      var key = GetKey(type, hash);

      _instances.Add(key, obj);

      return hash;
    }

    /// <summary>
    /// Throws KeyNotFoundException for a type and hash never returned by CreateObject.
    /// </summary>
    public Object GetObject(String type, Int32 hash)
    {
      var key = GetKey(type, hash);
      return _instances[key];
    }

    /// <summary>
    /// Keys use the exported type's name while the MethodInfo comes from its contract type, so
    /// Invoke calls the contract's method on the instance.
    /// </summary>
    public Tuple<MethodInfo, TypeCode[], TypeCode> GetMethod(String type, String method)
    {
      return _params[GetKey(type, method)];
    }

    private void InitCache(Assembly target)
    {
      _instances = new Dictionary<String, Object>();
      _types = new Dictionary<String, Tuple<Type, Type>>();
      _params = new Dictionary<String, Tuple<MethodInfo, TypeCode[], TypeCode>>();

      var types = from p in target.GetTypes() where p.GetCustomAttributes(typeof(ExportAttribute), false).Any() select p;
      foreach (var t in types)
      {
        // Only the first ExportAttribute of a type is used.
        var eat = t.GetCustomAttributes(typeof(ExportAttribute), false).First() as ExportAttribute;
        var ct = eat.ContractType;

        _types.Add(t.FullName, Tuple.Create(t, ct));
      }

      foreach (var kvp in _types)
      {
        var type = kvp.Key;
        var ct = kvp.Value.Item2;

        // GetMethods returns public methods only; two overloads with the same name give the same
        // key, and Add then throws, failing the whole cache.
        var methods = ct.GetMethods();

        foreach (var m in methods)
        {
          var key = GetKey(type, m.Name);
          var param = m.GetParameters().Select(p => Type.GetTypeCode(p.ParameterType)).ToArray();
          // Void methods get TypeCode.Empty, so nothing is written after the flag; a non-primitive
          // return type gives TypeCode.Object, which is rejected only when the method is invoked.
          var ret = m.ReturnType == typeof(void) ? TypeCode.Empty : Type.GetTypeCode(m.ReturnParameter.ParameterType);

          _params.Add(key, Tuple.Create(m, param, ret));
        }
      }
    }

    /// <summary>
    /// The hash digits are appended directly, so "Ns.Foo" and 42 give "Ns.Foo42".
    /// </summary>
    private String GetKey(String type, Int32 hash)
    {
      var sb = new StringBuilder();
      sb.Append(type);
      sb.Append(hash);

      return sb.ToString();
    }

    private String GetKey(String type, String method)
    {
      var sb = new StringBuilder();
      sb.Append(type);
      sb.Append(method);

      return sb.ToString();
    }

  }

  /// <summary>
  /// Abstracts invocation process of managed objects/methods from native C++ code.
  /// It transfers data packed into single a string (on native's side) into Object[] parameter list and vice-versa.
  /// </summary>
  public class Proxy
  {
    private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    /// <summary>
    /// Built once at type initialization from the executing assembly; if it throws, every later
    /// Proxy call fails with TypeInitializationException.
    /// </summary>
    private static readonly ObjectCache Cache = new ObjectCache(Assembly.GetExecutingAssembly());

    /// <summary>
    /// Initializes instance of a target type.
    /// </summary>
    /// <param name="args">String containing serialized parameters.</param>
    /// <returns>Always returns Success.</returns>
    public static Int32 Create(String args)
    {
      // Stays null when the address string can't be parsed, in which case nothing is written back
      // and native code sees only the 0 return.
      Args arg = null;

      try
      {
        arg = new Args(args);

        String type;
        // The request carries the exported type's full name as an inline string at offset 9.
        arg.Get(out type);

        var hash = Cache.CreateObject(type);

        // Reply at the block start: true, then the 4-byte hash handle.
        arg.Put(true).Put(hash);
      }
      catch (Exception e)
      {
        Log.Error("Failed to create instance", e);
        if (arg != null)
        {
          // Failure reply: false, then a pointer to the message block laid out by PutString.
          arg.Put(false).PutString(e.Message);
        }
      }

      // Success or failure is signalled only through the flag in the block.
      return 0;
    }

    /// <summary>
    /// Invokes a method of cached object.
    /// </summary>
    /// <param name="args">String containing serialized parameters.</param>
    /// <returns>Always returns Success.</returns>
    public static Int32 Invoke(String args)
    {
      Args arg = null;

      try
      {
        arg = new Args(args);

        String type, method;
        Int32 hash;
        // Request order after offset 9: type name, 4-byte hash from Create, method name, then the
        // parameters.
        arg.Get(out type).Get(out hash).Get(out method);

        var obj = Cache.GetObject(type, hash);

        var m = Cache.GetMethod(type, method);

        var param = InteropUtil.EncapsulateParameterList(arg, m.Item2);

        // Exceptions thrown by the target method arrive wrapped in TargetInvocationException, so
        // the message sent back is that wrapper's text.
        var data = m.Item1.Invoke(obj, param);
        // The flag goes first at the block start and the return value follows it.
        arg.Put(true);
        InteropUtil.PutReturnData(arg, m.Item3, data);
      }
      catch (Exception e)
      {
        Log.Error("Failed to invoke method", e);
        if (arg != null)
        {
          // A fresh reader over the same block writes the reply from its start, over a true flag
          // already put before the return value failed to convert.
          new Args(args).Put(false).PutString(e.Message);
        }
      }

      return 0;
    }
  }
}
