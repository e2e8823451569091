/*
 * Converts two dictionary shapes to and from strings: string keys mapped to lists of string lists,
 * and string keys mapped to ints. The public methods only fix the type argument of the generic
 * ToBinary and FromBinary. ToBinary serializes with BinaryFormatter, deflates the bytes and maps
 * them to text. FromBinary runs those steps in reverse, and the nested binder limits
 * deserialization to strings, ints, arrays of them and core System.Collections.Generic types built
 * from them.
 */
using System;
using System.IO;
using System.Text;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

namespace objDataCrypter
{
    public class clDatabaseSerializer
    {
        public string ToBinary(Dictionary<string, List<List<string>>> objDataObject)
        {
            return ToBinary<Dictionary<string, List<List<string>>>>(objDataObject);
        }

        public Dictionary<string, List<List<string>>> FromBinary(string sDataObject)
        {
            return FromBinary<Dictionary<string, List<List<string>>>>(sDataObject);
        }

        /// <summary>
        /// A string from ToBinary2 must be read with FromBinary2, since FromBinary would fail on
        /// the cast to the other dictionary type.
        /// </summary>
        public string ToBinary2(Dictionary<string, int> objDataAccessObject)
        {
            return ToBinary<Dictionary<string, int>>(objDataAccessObject);
        }

        public Dictionary<string, int> FromBinary2(string sDataAccessObject)
        {
            return FromBinary<Dictionary<string, int>>(sDataAccessObject);
        }

        /// <summary>
        /// Output is the deflated BinaryFormatter bytes mapped to text with code page 1252, which
        /// keeps every byte whatever the machine's default code page. FromBinary decodes with that
        /// same code page.
        /// </summary>
        internal static string ToBinary<T>(T objDataObject)
        {
            StringBuilder strbldDataObject = new StringBuilder();

            using (MemoryStream msRawStreamData = new MemoryStream())
            {
                BinaryFormatter bfSerializer = new BinaryFormatter();

                bfSerializer.Serialize(msRawStreamData, objDataObject);
                msRawStreamData.Position = 0;

                byte[] arrRawDataToCompress = msRawStreamData.ToArray();
                msRawStreamData.Close();

                using (MemoryStream msCompressRawStream = new MemoryStream())
                {
                    // Passing true for leaveOpen keeps the memory stream readable after the
                    // deflate stream is closed, and that Close writes the final compressed block,
                    // so ToArray must come after it.
                    DeflateStream dsCompressData = new DeflateStream(msCompressRawStream, CompressionMode.Compress, true);

                    dsCompressData.Write(arrRawDataToCompress, 0, arrRawDataToCompress.Length);
                    dsCompressData.Flush();
                    dsCompressData.Close();

                    byte[] arrCompressedData = msCompressRawStream.ToArray();
                    msCompressRawStream.Close();

                    // Code page 1252 is a single-byte encoding, so the string has one char per
                    // compressed byte.
                    strbldDataObject.Append(Encoding.GetEncoding(1252).GetString(arrCompressedData));
                }
            }

            return strbldDataObject.ToString();
        }

        internal static T FromBinary<T>(string sDataObject)
        {
            // A null or empty string returns default(T), which is null for both dictionary types.
            T objDataObject = default(T);

            if (!String.IsNullOrEmpty(sDataObject))
            {
                byte[] arrDataObject = Encoding.GetEncoding(1252).GetBytes(sDataObject);

                using (MemoryStream msDecompressMemoryStream = new MemoryStream(arrDataObject))
                {
                    DeflateStream dsDecompressData = new DeflateStream(msDecompressMemoryStream, CompressionMode.Decompress, true);

                    using (MemoryStream msRawData = new MemoryStream())
                    {
                        // Reads in 1024-byte chunks until Read returns 0; for example, 2500
                        // decompressed bytes could arrive as reads of 1024, 1024 and 452, then 0.
                        byte[] arrDataBuffer = new byte[1024];
                        int iLength;

                        while (!Equals(iLength = dsDecompressData.Read(arrDataBuffer, 0, arrDataBuffer.Length), 0))
                        {
                            msRawData.Write(arrDataBuffer, 0, iLength);
                        }

                        dsDecompressData.Flush();
                        dsDecompressData.Close();

                        msRawData.Position = 0;
                        byte[] arrRawData = msRawData.ToArray();
                        msRawData.Close();

                        using (MemoryStream msDeserialzeData = new MemoryStream(arrRawData))
                        {
                            BinaryFormatter bfDeserializer = new BinaryFormatter();
                            // Every type name in the stream passes through BindToType before an
                            // object of that type is built, and a rejected name throws
                            // SerializationException out of this method.
                            bfDeserializer.Binder = new clCollectionsBinder();
                            // The cast throws if the stored root is a different allowed type.
                            objDataObject = (T)bfDeserializer.Deserialize(msDeserialzeData);
                            msDeserialzeData.Close();
                        }
                    }
                }
            }

            return objDataObject;
        }

        private sealed class clCollectionsBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError set to false, an unresolvable name gives null and is refused
                // through the same exception as a disallowed type.
                Type tType = Type.GetType(typeName + ", " + assemblyName, false);

                if (tType == null || !IsAllowedType(tType))
                {
                    throw new SerializationException("Type not allowed: " + typeName);
                }

                return tType;
            }

            private static bool IsAllowedType(Type tType)
            {
                // Arrays are judged by their element type, so string[][] reduces to string[] and
                // then to string.
                if (tType.IsArray)
                {
                    return IsAllowedType(tType.GetElementType());
                }

                if (tType == typeof(string) || tType == typeof(int))
                {
                    return true;
                }

                if (tType.IsGenericType)
                {
                    Type tDefinition = tType.GetGenericTypeDefinition();

                    // The generic definition must come from the assembly that defines object and
                    // from System.Collections.Generic. Each type argument is then checked
                    // recursively, so List<List<string>> passes through List<string> down to
                    // string, and KeyValuePair<string, int>[] passes too.
                    if (tDefinition.Assembly != typeof(object).Assembly || tDefinition.Namespace != "System.Collections.Generic")
                    {
                        return false;
                    }

                    foreach (Type tArgument in tType.GetGenericArguments())
                    {
                        if (!IsAllowedType(tArgument))
                        {
                            return false;
                        }
                    }

                    return true;
                }

                // Any other non-generic type, such as DateTime or a non-generic Hashtable, is
                // refused.
                return false;
            }
        }
    }
}
