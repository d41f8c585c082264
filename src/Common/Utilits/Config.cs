/*
 * Keeps named settings of any type in memory and stores them in an XML file at the path given to
 * the constructor. Entries go in through Add or the indexer setter. They come out through either
 * indexer, which give null or a caller's default for a name not present. Save writes each entry's
 * ToString text with its runtime type name. Load reads them back and rebuilds each non-string
 * value by calling that type's static Parse, so a value saved as System.UInt32 returns as a
 * UInt32.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;


namespace Common.Utilits
{
    public class Config
    {
        /// <summary>
        /// Values are boxed, so a reader must cast back to the exact stored type; a UInt32 entry
        /// cannot be unboxed as Int32.
        /// </summary>
        private Dictionary<string, object> Dict;
        private String _path;

        public Config(string Path)
        {
            Dict = new Dictionary<string, Object>();
            _path = Path;
        }

        /// <summary>
        /// Throws ArgumentException if Name is already present; use the indexer setter to replace a
        /// value.
        /// </summary>
        public void Add(string Name, Object Value)
        {
            Dict.Add(Name, Value);
        }

        public Object this[string Name]
        {
            get
            {
                // A missing name raises KeyNotFoundException, which is turned into a null result,
                // so a caller cannot tell a missing entry from one stored as null.
                try 
	            {	        
		            return Dict[Name];
	            }
                catch (Exception)
                {
                    return null;	
	            }
                
            }
             
            set
            {
                // Remove just returns false for a name that is not there, so this setter both
                // inserts and overwrites.
                Dict.Remove(Name);
                Dict.Add(Name,value);
            }
        }

        public Object this[string Name, Object Default]
        {
            get
            {
                try
                {
                    return Dict[Name];
                }
                catch (Exception)
                {
                    return Default;
                }

            }
        }

        public void Save()
        {
            XmlTextWriter Writer = null;
            try
            {

                Writer = new XmlTextWriter(_path, Encoding.Unicode);
                Writer.WriteStartDocument();
                Writer.WriteStartElement(@"Config");
                foreach (KeyValuePair<string, Object> item in Dict)
                {
                    Writer.WriteStartElement(@"Variable");
                    Writer.WriteAttributeString(@"Name", item.Key);
                    // For a stored true this writes Value="True" and Type="System.Boolean".
                    Writer.WriteAttributeString(@"Value", item.Value.ToString());
                    Writer.WriteAttributeString(@"Type", item.Value.GetType().ToString());
                    Writer.WriteEndElement();
                }
                Writer.WriteEndElement();
                Writer.WriteEndDocument();

            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception type and stack trace are
                // dropped.
                throw new System.Exception(e.Message);
            }
            finally
            {
                if (Writer != null) Writer.Close();
            }
        }

        /// <summary>
        /// Merges the file into the current entries through the indexer setter, so names in the
        /// file overwrite held values and other entries stay as they are.
        /// </summary>
        public void Load()
        {
            XmlTextReader Reader = null;
            // A missing file is swallowed by the FileNotFoundException handler below, leaving the
            // current entries unchanged.
            try
            {
                Reader = new XmlTextReader(_path);
                Reader.XmlResolver = null;
                Reader.WhitespaceHandling = WhitespaceHandling.None;
                while (Reader.Read())
                {
                    if (Reader.NodeType == XmlNodeType.Element)
                    {
                        if (Reader.Name == @"Variable")
                        {
                          // Only types that Type.GetType can resolve from the stored name and that
                          // have a static Parse taking a string can be loaded; anything else
                          // surfaces as the rethrown Exception.
                          Type t = Type.GetType(Reader.GetAttribute("Type"));
                          if (t == typeof(String))
                          {
                              this[Reader.GetAttribute("Name")] = Reader.GetAttribute("Value");
                          }
                          else
                          {

                              Object result = t.InvokeMember("Parse",
                                       System.Reflection.BindingFlags.InvokeMethod,
                                       null, null, new object[] { Reader.GetAttribute("Value") });
                              this[Reader.GetAttribute("Name")] = result;

                          }
                        }
                    }
                }
            }
            catch (System.IO.FileNotFoundException)
            {
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                if (Reader != null) Reader.Close();
            }
        }
    }
}
