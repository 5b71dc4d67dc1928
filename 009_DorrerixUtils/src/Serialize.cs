/*
 * Turns objects into byte arrays with BinaryFormatter, and into XML files or strings with
 * XmlSerializer, and back again. It also builds literal strings from property values through
 * reflection. The XML helpers build each serializer from the runtime type of the instance they are
 * given, so that instance must not be null. GetNewInstanceOverDuplicate copies an object by
 * running XmlSerializeToString and then XmlDeserializeFromString. GetPropertiesAndValues walks the
 * public properties of T and passes each value to GetPropValueString. That method quotes strings
 * and dates and turns bools and enums into numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml.Serialization;

namespace Dorrerix.Utils
{
    public static class Serialize
    {
        //--------------------------------------------------------------
        public static byte[] SerializeObjectBinary(Object what)
        {
            // The formatter writes into m through the writer's base stream. Closing the writer
            // also closes m, and ToArray still returns the bytes of a closed MemoryStream.
            System.IO.MemoryStream m = new System.IO.MemoryStream();
            BinaryWriter writer = new BinaryWriter(m);

            BinaryFormatter b = new BinaryFormatter();
            b.Serialize(writer.BaseStream, what);
            writer.Close();
            return m.ToArray();
        }

        //--------------------------------------------------------------
        public static object DeSerializeObjectBinary(byte[] what)
        {
            System.IO.MemoryStream m = new System.IO.MemoryStream(what);
            BinaryFormatter b = new BinaryFormatter();
            // The result has whatever type was stored in the bytes, so the caller must cast it.
            object ret = b.Deserialize(m);
            m.Close();

            return ret;
        }




        //-------------------------------------------------------------
        public static bool WriteXmlFileFromObject<T>(string file, T objectToSerialize, out string errorMsgReturn)
        {
            // Any failure returns false and puts the exception message in errorMsgReturn,
            // including a null objectToSerialize, whose GetType call throws inside the try.
            // FileMode.Create overwrites an existing file.
            errorMsgReturn = null;
            Stream myFileStream = null;
            try
            {
                Type myObjectType = objectToSerialize.GetType();
                XmlSerializer mySerializer = new XmlSerializer(myObjectType);
                myFileStream = new FileStream(file, FileMode.Create);
                mySerializer.Serialize(myFileStream, objectToSerialize);
            }
            catch (Exception ex)
            {
                errorMsgReturn = ex.Message;
                return false;
            }
            finally
            {
                // Runs on both the success path and the error path, so the file handle is released
                // even after a failed write.
                if (myFileStream != null) myFileStream.Close();
            }
            return true;
        }
        
        //-------------------------------------------------------------
        public static string XmlSerializeToString(object objectInstance, bool isBigObject = false)
        {
            XmlSerializer serializer = new XmlSerializer(objectInstance.GetType());

            // This only pre-sizes the buffer: 102,400 chars by default, or 10,485,760 when
            // isBigObject is set. Longer output still grows the builder.
            var capacity = 102400;
            if (isBigObject) capacity = 1024 * 1024 * 10;

            StringBuilder sb = new StringBuilder(capacity);

            using (TextWriter writer = new StringWriter(sb))
            {
                serializer.Serialize(writer, objectInstance);
            }

            return sb.ToString();
        }

        //-------------------------------------------------------------
        public static T XmlDeserializeFromString<T>(string objectData)
        {
            return (T)XmlDeserializeFromString(objectData, typeof(T));
        }

        //------------------------------------------------------------
        public static T GetNewInstanceOverDuplicate<T>(object instanceData)
        {
            // Only the members that XmlSerializer writes survive the copy. T must be able to read
            // XML written for the runtime type of instanceData.
            var str = XmlSerializeToString(instanceData);

            return XmlDeserializeFromString<T>(str);
        }

        //-------------------------------------------------------------
        static object XmlDeserializeFromString(string objectData, Type type)
        {
            var serializer = new XmlSerializer(type);
            object result;

            using (TextReader reader = new StringReader(objectData))
            {
                result = serializer.Deserialize(reader);
            }

            return result;
        }



        //-------------------------------------------------------------
        public static T ReadXmlFileFromObject<T>(string file, T objectToSerialize, out string errorMsgReturn)
        {
            // On failure readObject stays null and (T)null is returned. That is null for a
            // reference type, while a value type T throws at the cast. objectToSerialize is only
            // used for its runtime type, not filled in.
            errorMsgReturn = null;
            object readObject = null;
            StreamReader myFileStream = null;
            try
            {
                Type myObjectType = objectToSerialize.GetType();
                XmlSerializer mySerializer = new XmlSerializer(myObjectType);
                myFileStream = new StreamReader(file);
                readObject = mySerializer.Deserialize(myFileStream);
            }
            catch (Exception ex)
            {
                errorMsgReturn = ex.Message;
            }
            finally
            {
                if (myFileStream != null) myFileStream.Close();
            }
            return (T)readObject;
        }
        //-------------------------------------------------------------
        public class PropertyAndValue
        {
            /// <summary>
            /// One entry produced by GetPropertiesAndValues: the property name, its value as given
            /// by GetPropValueString, and the declared property type.
            /// </summary>
            public string Property { get; set; }
            public string Value { get; set; }
            public Type Type { get; set; }
        }

        //-------------------------------------------------------------
        public static IEnumerable<PropertyAndValue> GetPropertiesAndValues<T>(T property, params string[] excludeArray)
        {
            List<PropertyAndValue> listReturn = new List<PropertyAndValue>();

            // typeof(T) is the static type, so properties that exist only on a derived runtime
            // type of the argument are not listed.
            Type type = typeof(T);

            PropertyInfo[] adrProperties = type.GetProperties();
            int i = 0;
            foreach (var prop in adrProperties)
            {
                // Names in excludeArray are matched exactly and with case, and a matching property
                // is skipped.
                bool isAlreadyExists = excludeArray.Any(exclude => exclude == prop.Name); 
                if (isAlreadyExists)
                {
                    continue;
                }
                listReturn.Add(new PropertyAndValue
                {
                    Property = prop.Name,
                    Value = GetPropValueString(property, prop),
                    Type = prop.PropertyType
                });
                i++;
            }
            return listReturn;
        }

        //-------------------------------------------------------------
        // Converts a Nullable object to string depending on the containing type.
        // Enums are cast as int.
        public static string GetPropValueString<T>(T adr, PropertyInfo prop)
        {
            // A null object, a null property or a null property value all give the bare text null,
            // without quotes.
            if (adr == null || prop == null) return "null";

            var v = prop.GetValue(adr, null);

            if (v == null)
                return "null";

            if (v is string)
            {
                //fr - gérer les commas simples
                string tmp = v as string;

                // Single quotes are replaced by spaces, not escaped. For example, it's becomes 'it
                // s'.
                tmp = tmp.Replace('\'', ' ');

                return "'" + tmp + "'";


            }
            else if ((v as int?).HasValue)
            {
                return (v as int?).ToString();


            }
            else if ((v as double?).HasValue)
            {
                // The number is formatted with the current culture, and any comma is then made a
                // dot, so 3,5 becomes 3.5.
                string tmp = (v as double?).ToString();

                tmp = tmp.Replace(',', '.');

                return tmp;


            }
            else if ((v as bool?).HasValue)
            {
                // true gives "1" and false gives "0".
                if ((v as bool?).Value)
                    return "1";
                return "0";

            }
            else if (v is System.Enum)
            {
                System.Enum en = v as System.Enum;

                // Enums are written as their numeric value through Int64, not as their name.
                return Convert.ToInt64(en).ToString();

            }
            else if ((v as DateTime?).HasValue)
            {
                // The date goes to text and is parsed back, both in the current culture. If the
                // parse fails, dt keeps DateTime's default, year 1.
                string tmpStr = (v as DateTime?).ToString();
                DateTime dt;
                DateTime.TryParse(tmpStr, out dt);

                // Years below 1000 give null, which covers DateTime.MinValue and a failed parse.
                // Any other date gives 'yyyy-MM-dd HH:mm:ss' without milliseconds.
                if (dt.Year < 1000)
                {
                    return "null";
                }
                else
                {
                    return "'" + dt.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                }
            }


            // Any value type not handled above throws.
            throw new Exception("Typ wird nicht unterstützt in GetPropValueString");
        }


    }
}
