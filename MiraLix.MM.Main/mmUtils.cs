/*
 * Static helpers for reflection access, string checks, URL probing, object serialization and
 * generating a line of key-assignment source code. The reflection helpers find members through
 * MemberAccess, which reaches public and non-public, instance and static members and ignores case.
 * The dotted variants split a path at its first dot, read that member and recurse on its value.
 * The serialization overloads write XML or binary to files, or XML to a caller's writer or a
 * string, and the DeSerializeObject overloads read those forms back. The file overloads turn
 * failures into false or null, while the writer and reader overloads behave as noted on each. No
 * state is shared between calls.
 */
using System;
using System.Text;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;


namespace MiraLix.MM.Main
{
	/// <summary>
	/// Holds only static members and constants, so no instance state is involved.
	/// </summary>
	public class mmUtils: System.Object
    {
        #region Reflection Public methods

        /// <summary>
        /// IgnoreCase makes name matching case-insensitive, so a type with two members differing
        /// only by case makes single-member lookups ambiguous. NonPublic lets these helpers reach
        /// private members.
        /// </summary>
        public const BindingFlags MemberAccess = BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Same flags without IgnoreCase, used by the caseSensitive overloads.
        /// </summary>
        public const BindingFlags MemberAccessCaseSensitive = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
 
        /// <summary>
        /// Ampersands are replaced first, because replacing them later would turn the &amp; of each
        /// new entity into &amp;amp; (for example, "&lt;" would end up as "&amp;amp;lt;"). In this
        /// order, a&lt;b &amp; "c" becomes a&amp;lt;b &amp;amp; &amp;quot;c&amp;quot;. A null input
        /// throws.
        /// </summary>
        public static String FixHTMLForDisplay(String html)
        {
          html = html.Replace("&","&amp;");
          html = html.Replace("<","&lt;");
          html = html.Replace(">","&gt;");
          html = html.Replace("\"","&quot;");
          return html;
        }

        /// <summary>
        /// Returns the property value, or null when no property of that name exists, so a missing
        /// property and a property holding null look the same to the caller. A null objectReference
        /// throws on GetType.
        /// </summary>
        public static object GetProperty(object objectReference, String property, bool caseSensitive)
        {
            Type ot = objectReference.GetType();
            if (ot != null)
            {
                PropertyInfo p;
                if (caseSensitive)
                {
                    p = ot.GetProperty(property, MemberAccessCaseSensitive);
                }
                else
                {
                    p = ot.GetProperty(property, MemberAccess);
                }
                if (p != null)
                {
                    // Passing null as the index list works for ordinary properties; an indexer
                    // property would throw here.
                    return p.GetValue(objectReference, null);
                }
            }
            return null;
        }
        public static object GetProperty(object objectReference, String property)
        {
            return GetProperty(objectReference,property, false);
        }

        /// <summary>
        /// Unlike GetProperty, a name that matches no field yields a null FieldInfo, so the
        /// GetValue call throws NullReferenceException instead of returning null.
        /// </summary>
        public static object GetField(object objectReference, String property, bool caseSensitive)
        {
            if (caseSensitive)
            {
                return objectReference.GetType().GetField(property, MemberAccessCaseSensitive).GetValue(objectReference);
            }
            else
            {
                return objectReference.GetType().GetField(property, MemberAccess).GetValue(objectReference);
            }

        }

        /// <summary>
        /// Case-insensitive by default, like the matching GetProperty overload.
        /// </summary>
        public static object GetField(object objectReference, String property)
        {
            return GetField(objectReference, property, false);
        }
        //
        // Recursively evaluates dot-delimited property references
        // into the form object.Invoice.LineItem.Product.Name
        public static object GetPropertyEx(object parent, string property)
        {
            MemberInfo member = null;

            Type parentType = parent.GetType();

            // Only the first dot splits the path. For "Invoice.LineItem.Name" this reads Invoice
            // on parent, then recurses with "LineItem.Name" on that value, until a segment has no
            // dot.
            int iPos = property.IndexOf(".");
            if (iPos < 0)
            {
                // "this" and "me" are recognised only as the whole remaining path, so
                // "Customer.this" returns the Customer value. A leading "this." is looked up as a
                // member name instead, and throws IndexOutOfRangeException because nothing
                // matches.
                if (property == "this" || property == "me") return parent;
                // GetMember returns every kind of member, and [0] takes the first match. No match
                // throws IndexOutOfRangeException, and anything other than a property, such as a
                // method, falls to the field cast and throws InvalidCastException.
                member = parentType.GetMember(property, MemberAccess)[0];
                if (member.MemberType == MemberTypes.Property)
                {
                    return ((PropertyInfo) member).GetValue(parent, null);
                }
                else
                {
                    return ((FieldInfo) member).GetValue(parent);
                }
            }
            else
            {
                String parentProperty = property.Substring(0, iPos);
                String subProperty = property.Substring(iPos + 1);
                member = parentType.GetMember(parentProperty, MemberAccess)[0];
                Object value;
                if (member.MemberType == MemberTypes.Property)
                {
                    value = ((PropertyInfo) member).GetValue(parent, null);
                }
                else
                {
                    value = ((FieldInfo) member).GetValue(parent);
                }
                // A null intermediate value makes the recursive call throw on GetType.
                return GetPropertyEx(value, subProperty);
            }
        }


        //
        // Set a property value on an object reference
         public static void SetProperty(object objectReference,String property, object value)
         {
             // DBNull.Value, as read from a DataRow, becomes null so it can be assigned to
             // reference and nullable properties. SetField and SetPropertyEx do no such
             // conversion.
             if (value == System.DBNull.Value)
             {
                 value = null;
             }
                 // A missing property gives a null PropertyInfo and throws NullReferenceException;
                 // a value of the wrong type makes SetValue throw ArgumentException.
                 objectReference.GetType().GetProperty(property,MemberAccess).SetValue(objectReference, value, null);
         }

        public static void SetField(object objectReference, String field, Object value)
        {
            objectReference.GetType().GetField(field,MemberAccess).SetValue(objectReference, value);
        }


        // Set a property. Supports "." syntax.
        public static object SetPropertyEx(object parent, string property, object value)
        {
            Type parentType = parent.GetType();
            MemberInfo member = null;

            // Walks the path like GetPropertyEx, reading every segment but the last and setting
            // only the final one. The return value is always null.
            int iPos = property.IndexOf(".");
            if (iPos < 0)
            {
                member = parentType.GetMember(property, MemberAccess)[0];
                if (member.MemberType == MemberTypes.Property)
                {
                    ((PropertyInfo)member).SetValue(parent, value, null);
                    return null;
                }
                else
                {
                    ((FieldInfo)member).SetValue(parent, value);
                    return null;
                }
            }
            else
            {
                String parentProperty = property.Substring(0, iPos);
                String subProperty = property.Substring(iPos + 1);
                member = parentType.GetMember(parentProperty, MemberAccess)[0];

                Object value1;
                if (member.MemberType == MemberTypes.Property)
                    value1 = ((PropertyInfo)member).GetValue(parent, null);
                else
                    value1 = ((FieldInfo)member).GetValue(parent);

                // The final set lands on the object read at each step, so it reaches the root
                // object only when the intermediate members hold reference types; reading a struct
                // member yields a boxed copy.
                SetPropertyEx(value1, subProperty, value);
                return null;
            }
        }

        // Allow calls to methods with parameters
        public static object CallMethod(object objectReference,String method,params object[] parms)
        {
            // GetMethod by name alone throws AmbiguousMatchException when the method is
            // overloaded. parms must fit the single method's parameters, and a call with no extra
            // arguments passes an empty array.
            return objectReference.GetType().GetMethod(method,MemberAccess).Invoke(objectReference,parms);
        }

        #endregion
        #region static Public methods

       /// <summary>
        /// Extract a string from within string delimiters
        /// </summary>
        public static string ExtractString(string source, string beginDelim,
            string endDelim, bool caseInsensitive)
        {
            // Indexes of the begin and end delimiters; the end search starts one character after
            // the start of the begin match.
            int at,at1;

            if (!caseInsensitive)
            {
                at = source.IndexOf(beginDelim);
                at1 = source.IndexOf(endDelim, at + 1);
            }
            else
            {
                // Lowercased copies are searched, but the indexes are applied to the original
                // source, so the extracted text keeps its case.
                string lcSource = source.ToLower();
                at = lcSource.IndexOf(beginDelim.ToLower());
                at1 = lcSource.IndexOf(endDelim.ToLower(), at + 1);
            }

            // Example: source "x[abc]y" with "[" and "]" gives at = 1 and at1 = 5, and
            // Substring(2, 3) returns "abc". A missing begin delimiter gives at = -1 and a missing
            // end gives at1 = -1, and both end in "".
            if (at > -1 && at1 > 1)
            {
                return source.Substring(at + beginDelim.Length, at1 - at - beginDelim.Length);
            }
            return "";
        }

        public static Boolean Empty(String String)
        {
            // Whitespace-only strings count as empty, as does null.
            if (String == null || String.Trim().Length == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Overload that passes false for caseInsensitive
        /// </summary>
        public static string ExtractString(string source, string beginDelim,
            string endDelim)
        {
            return ExtractString(source, beginDelim, endDelim, false);
        }

        /// <summary>
        /// Returns true only when the final response status is 200 OK. Any exception, including the
        /// WebException that GetResponse throws for error statuses or failed connections, yields
        /// false.
        /// </summary>
        public static bool IsURLAccessible(string url)
        {
            System.Net.HttpWebRequest webRequest;
            System.Net.HttpWebResponse webResponse;
            bool fRet = false;

            try
            {
                // A URL whose scheme makes WebRequest.Create return a non-HTTP request fails this
                // cast; the exception is caught and false is returned.
                webRequest = (HttpWebRequest) WebRequest.Create(url);
                webResponse = (HttpWebResponse) webRequest.GetResponse();
                if (webResponse.StatusCode == HttpStatusCode.OK)
                {
                    fRet = true;
                }
                webResponse.Close();
            }
            catch (Exception e)
            {
                string msg = e.Message;
                fRet = false;
            }
            finally
            {
                webRequest = null;
                webResponse = null;
            }

            return fRet;
        }

        public static string ObjectToString(object obj, string separator)
        {
            // GetFields without flags returns only public fields, instance and static, in no
            // guaranteed order, and no properties. Each field is written as "Name: value" followed
            // by separator, so X=1 and Y=2 with ", " give "X: 1, Y: 2, " with a trailing
            // separator, and a null value prints as empty.
            System.Reflection.FieldInfo[] fields = obj.GetType().GetFields();
            string s = "";
            foreach (FieldInfo field in fields)
            {
                s += field.Name + ": " + Convert.ToString(field.GetValue(obj)) + separator;
            }
            return s;
        }
        #endregion

        #region object serialization and deserialization (static)
        /// <summary>
        /// Generic method to serialize any object to a file
        /// </summary>
        /// <param name="instance">Instance of class to serialize</param>
        /// <param name="filename">Filename to serialize to</param>
        /// <returns>true or false</returns>
        static public bool SerializeObject(object instance, String filename, bool binarySerialization)
        {            
            // Failures return false instead of throwing. Once the FileStream is open,
            // FileMode.Create has already replaced any existing file, so a failure after that
            // point can leave a partial file.
            var ret = true;
            if(!binarySerialization)
            {
                XmlTextWriter xtw = null;
                try 
                {
                    // The serializer is built for the runtime type of instance, not the declared
                    // type, so a derived type serializes with its own members.
                    XmlSerializer xs = new XmlSerializer(instance.GetType());
                    Stream fs = new FileStream(filename,FileMode.Create);
                    // new UTF8Encoding() emits no byte order mark, and closing the writer in
                    // finally also closes the FileStream beneath it.
                    xtw = new XmlTextWriter(fs,new UTF8Encoding());
                    xtw.Formatting = Formatting.Indented;
                    xtw.IndentChar = ' ';
                    xtw.Indentation = 3;
                    xs.Serialize( xtw, instance);
                }
                catch(Exception)
                {               
                    ret = false;
                }
                finally
                {                
                    if (xtw != null)
                        xtw.Close();
                }
            }
            else
            {
                Stream fs = null;
                try
                {                    
                    // BinaryFormatter needs the instance's type, and every type it reaches, to be
                    // marked serializable; otherwise Serialize throws and false is returned.
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter =
                                                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    fs = new FileStream(filename,FileMode.Create);
                    formatter.Serialize(fs, instance);
                }                
                catch
                {
                    ret = false;
                }
                finally
                {                
                   if (fs != null)
                      fs.Close();
                }
            }               
            return ret;
        }

        /// <summary>
        /// Sets indented formatting on the caller's writer, which stays changed after the call, and
        /// leaves the writer open. Failures return false.
        /// </summary>
        static public bool SerializeObject(object instance, XmlTextWriter writer)
        {
            bool ret = true;

            try 
            {
                XmlSerializer xs = new XmlSerializer(instance.GetType());
                writer.Formatting = Formatting.Indented;
                writer.IndentChar = ' ';
                writer.Indentation = 3;
                xs.Serialize( writer, instance);
            }
            catch
            {
                ret = false;
            }
             return ret;
        }

        /// <summary>
        /// Overloaded serializer which creates an XML string and returns
        /// the result to you.
        /// </summary>
        /// <param name="instance">Instance of an object to serialize</param>
        /// <param name="xmlResultString">out string parm that receives the serialized output</param>
        static public bool SerializeObject(object instance, out string xmlResultString)
        {
            // Assigned first so the out value is "" when serialization fails.
            xmlResultString = "";

            MemoryStream ms = new MemoryStream();
            XmlTextWriter xtw = new XmlTextWriter(ms,new UTF8Encoding());

            if (!SerializeObject(instance, xtw))
            {
                ms.Close();
                return false;
            }
            
            // The memory stream is rewound and its whole content decoded as UTF-8; the writer's
            // encoding adds no byte order mark, so none appears in the string.
            Byte[] Buffer = new byte[ms.Length];
            ms.Position = 0;
            ms.Read(Buffer,0,(int) ms.Length);
            xmlResultString = Encoding.UTF8.GetString(Buffer,0,(int) ms.Length);
            ms.Close();
            xtw.Close();

            return true;
        }

        /// <summary>
        /// Any failure, from a missing file to content that does not fit objectType, returns null,
        /// so a null result does not tell the caller which step failed.
        /// </summary>
        static public object DeSerializeObject(String filename, Type objectType, bool binarySerialization)
        {
            object ret = null;
            if(!binarySerialization)
            {
                XmlReader r = null;
                XmlSerializer s = null;
                FileStream fs = null;
                try
                {                                    
                    s = new XmlSerializer(objectType);
                    fs = new FileStream(filename,FileMode.Open);
                    // XmlResolver = null stops the reader from loading external DTDs or entities
                    // referenced by the file.
                    r = new XmlTextReader(fs) { XmlResolver = null };
                    ret = s.Deserialize(r);               
                }                
                catch
                {
                    return null;
                }
                finally
                {                
                    if (fs != null)
                        fs.Close();
                    if (r != null)
                        r.Close();
                }
            }
            else
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = null;            
                FileStream fs = null;
                try
                {                                    
                    // The binary branch ignores objectType; the caller gets whatever object graph
                    // the file holds and must cast it.
                    formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    fs = new FileStream(filename,FileMode.Open);                
                    ret = formatter.Deserialize(fs);                
                }                
                catch
                {
                    return null;
                }
                finally
                {                
                    if (fs != null)
                        fs.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Closes the caller's reader after a successful read. An exception from Deserialize
        /// propagates, and the reader is then left open.
        /// </summary>
        static public object DeSerializeObject(XmlReader reader, Type objectType) 
        {
            XmlSerializer Serializer = new XmlSerializer(objectType);

            object Result = Serializer.Deserialize(reader);
            reader.Close();
            return Result;
        }


        static public object DeSerializeObject(string xml, Type objectType)        
        {
            // This constructor parses xml as document text, not as a file name or URL. With no
            // resolver, external resources are not fetched, and parse errors propagate from the
            // overload above.
            XmlTextReader reader = new XmlTextReader(xml, XmlNodeType.Document, null);
            reader.XmlResolver = null;
            return DeSerializeObject(reader, objectType);            
        }
        #endregion 

        #region Table creation utility functions (static)
        /// <summary>
        /// Derives primary key fields/fields from a table and turns them into a "new" statement
        /// </summary>
        public static string DerivePrimaryKeyFieldsFromTable(System.Data.DataTable dt, mmDotNetLanguage language)
        {
            // Builds one line of C# or VB source; any language value other than CSharp gets VB
            // syntax.
            string sKeyStatement = null;
            // A composite key, for example columns OrderID and LineNo in C#, yields
            // this.PrimaryKeys = new string[] {"OrderID","LineNo"}.
            if (dt.PrimaryKey.Length > 1)
            {
                if (language == mmDotNetLanguage.CSharp)
                    sKeyStatement = "this.PrimaryKeys = new string[] {";
                else
                    sKeyStatement = "Me.PrimaryKeys = New String() {";

                foreach (DataColumn dc in dt.PrimaryKey)
                    sKeyStatement += "\"" + dc.ColumnName + "\",";
                // Drops the comma left after the last column name.
                sKeyStatement = sKeyStatement.Substring(0, sKeyStatement.Length - 1);
                sKeyStatement += "}";
            }
            else
            {
                string sPkColumn;
                // A table without a primary key still gets a statement, this.PrimaryKey = "" in
                // C#.
                if (dt.PrimaryKey.Length == 0)                
                    sPkColumn = ""; 
                else
                    sPkColumn = dt.PrimaryKey[0].ColumnName;
                if (language == mmDotNetLanguage.CSharp)
                    sKeyStatement = "this.PrimaryKey = \"" + sPkColumn + "\"";
                else
                    sKeyStatement = "Me.PrimaryKey = \"" + sPkColumn + "\"";
            }
            // The returned text has no terminating semicolon.
            return sKeyStatement;
        }
        #endregion 
    }
}
