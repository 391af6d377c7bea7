/*
 * A serialization binder that records every type under the assembly name "NA" with its full type
 * name. On reading, it resolves "NA" entries by type name alone and passes any other assembly name
 * to the binder taken from a new BinaryFormatter. Default hands out one shared instance.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


//docs için
// SerializationBinder:  https://msdn.microsoft.com/library/system.runtime.serialization.serializationbinder(v=vs.110).aspx
//  https://msdn.microsoft.com/en-us/library/system.runtime.serialization.serializationbinder.bindtoname(v=vs.110).aspx?cs-save-lang=1&cs-lang=vb#code-snippet-2

//diğer : https://msdn.microsoft.com/tr-tr/library/system.runtime.serialization.formatters.binary.binaryformatter.binder(v=vs.110).aspx
//https://msdn.microsoft.com/tr-tr/library/system.serializable.aspx
//** https://msdn.microsoft.com/tr-tr/library/system.runtime.serialization.serializationbinder(v=vs.100).aspx

public class TypeOnlyBinder : SerializationBinder
{
  public override Type BindToType(string assemblyName, string typeName)
  {
    // Without an assembly name, Type.GetType searches only the calling assembly and mscorlib, and
    // returns null if the type is not there.
    if (assemblyName.Equals("NA"))
      return Type.GetType(typeName);
    else
      return defaultBinder.BindToType(assemblyName, typeName);
  }

  public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
  {
    assemblyName = "NA";
    typeName = serializedType.FullName;
  }

  // singleton binder
  static SerializationBinder defaultBinder = new BinaryFormatter().Binder;
  static object locker = new object();
  static TypeOnlyBinder _default = null;
  public static TypeOnlyBinder Default
  {
    get
    {
      // The lock makes concurrent first calls create a single instance.
      lock (locker)
      {
        if (_default == null)
        {
          _default = new TypeOnlyBinder();
        }
      }
      return _default;
    }
  }
}
