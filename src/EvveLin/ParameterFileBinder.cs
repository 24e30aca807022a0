using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvveLin
{
    /// <summary>
    /// Lets reading a parameter file create only the program's own types, the values they hold
    /// and the lists that hold them; any other type in the file ends the read.
    /// </summary>
    sealed class ParameterFileBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            if (type == null || !IsAllowed(type))
            {
                throw new SerializationException("Unexpected type in parameter file.");
            }
            return type;
        }

        private static bool IsAllowed(Type type)
        {
            if (type.IsArray)
            {
                return IsAllowed(type.GetElementType());
            }
            if (type.IsGenericType)
            {
                Type def = type.GetGenericTypeDefinition();
                if (def != typeof(List<>) && def.Assembly != typeof(ParameterFileBinder).Assembly)
                {
                    return false;
                }
                foreach (Type arg in type.GetGenericArguments())
                {
                    if (!IsAllowed(arg))
                    {
                        return false;
                    }
                }
                return true;
            }
            return type.Assembly == typeof(ParameterFileBinder).Assembly || type.IsPrimitive || type.IsEnum ||
                   type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }
    }
}
