/*
 * Converts value types to and from byte arrays in two ways. Serialize and Deserialize use
 * BinaryFormatter, whose output carries type metadata, and Deserialize accepts only the types the
 * nested binder allows. ByteArrayToStruct and StructToByteArray instead copy the marshaled memory
 * layout of a struct directly through a pinned array.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;

namespace EvoCutComIo
{
    public static class SerializeByte
    {
        private sealed class ValueTypeBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves the named type and, for arrays, checks the element type; anything
            /// unresolvable or neither a value type nor string raises SerializationException and
            /// stops deserialization.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                Type checkType = (type != null && type.IsArray) ? type.GetElementType() : type;
                if (checkType == null || !(checkType.IsValueType || checkType == typeof(string)))
                    throw new SerializationException("Type not allowed: " + typeName);
                return type;
            }
        }

        /// <summary>
        /// The result is a BinaryFormatter stream, not the raw struct bytes, so it is read back
        /// with Deserialize, not ByteArrayToStruct.
        /// </summary>
        public static byte[] Serialize<T>(T data) where T : struct
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            formatter.Serialize(ms, data);
            return ms.ToArray();
        }
        public static T Deserialize<T>(byte[] array) where T : struct
        {
            MemoryStream memStream = new MemoryStream(array);
            BinaryFormatter binForm = new BinaryFormatter();
            binForm.Binder = new ValueTypeBinder();
            // The unboxing cast throws InvalidCastException if the stream holds an allowed type
            // other than T.
            return (T)binForm.Deserialize(memStream);
        }

        /// <summary>
        /// Needs offset plus the marshaled size within the array, e.g. an 8-byte struct at offset 4
        /// needs at least 12 bytes. The array is pinned so the pointer stays valid while Marshal
        /// reads, and finally releases the pin even if reading throws.
        /// </summary>
        public static object ByteArrayToStruct(byte[] array, Int32 offset, Type structType)
        {
            if (array == null)
                throw new ArgumentNullException("array");
            if (structType == null)
                throw new ArgumentNullException("structType");
            if (!structType.IsValueType)
                throw new ArgumentException("structType");
            int structSize = Marshal.SizeOf(structType);
            if (array.Length < structSize)
                throw new ArgumentException("array");
            if ((offset < 0) || ((offset + structSize) > array.Length))
                throw new ArgumentOutOfRangeException("offset");
            Object structure;
            GCHandle gcHandle = GCHandle.Alloc(array, GCHandleType.Pinned);
            try
            {
                IntPtr ptr = gcHandle.AddrOfPinnedObject();
                ptr += offset;
                structure = Marshal.PtrToStructure(ptr, structType);
            }
            finally
            {
                gcHandle.Free();
            }
            return structure;
        }

        public static byte[] StructToByteArray(Object structure)
        {
            if (structure == null)
                throw new ArgumentNullException("structure");
            Type structureType = structure.GetType();
            if (!structureType.IsValueType)
                throw new ArgumentException("structure");
            // Marshal.SizeOf gives the unmanaged size, which can differ from the managed one.
            int structureSize = Marshal.SizeOf(structureType);
            byte[] array = new byte[structureSize];
            GCHandle gcHandle = GCHandle.Alloc(array, GCHandleType.Pinned);
            try
            {
                IntPtr ptr = gcHandle.AddrOfPinnedObject();
                // fDeleteOld is false because the new array holds no earlier structure to free.
                Marshal.StructureToPtr(structure, ptr, false);
            }
            finally
            {
                gcHandle.Free();
            }
            return array;
        }
    }

}
