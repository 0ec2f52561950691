/*
 * Base class that lets a derived type save itself to, and load itself from, an XML file using an
 * XmlSerializer built for its runtime type. It also provides static helpers that convert any
 * object to and from an XML string. Every method catches exceptions and reports failure as false,
 * this, an empty string or null.
 */
using System;
using System.Xml.Serialization;

namespace TalsaFen.IO
{
  [Serializable()]
	public class Serializer
  {
    public Serializer()
    {
    }

    /// <summary>
    /// GetType gives the derived type, so that type's serializable members are written.
    /// </summary>
    public bool SaveToFile(string fName)
    {
      XmlSerializer s;
      bool retval        = true;

      try
      {
        Type objType     = this.GetType();

        s                = new XmlSerializer(objType);

        System.IO.TextWriter w = new System.IO.StreamWriter(fName);
        s.Serialize(w, this);
        w.Close();
      }
      catch(Exception)
      {
        retval           = false;
      }

      return          retval;
    }

    /// <summary>
    /// On failure this returns this and retVal is false. On success it returns a new instance and
    /// leaves this untouched, so callers must use the returned object.
    /// </summary>
    public object LoadFromFile(string fName, out bool retVal)
    {
      XmlSerializer s;
      object retObj      = this;

      try
      {
        Type objType     = this.GetType();

        s                = new XmlSerializer(objType);

        System.IO.TextReader r = new System.IO.StreamReader(fName);
        retObj           = s.Deserialize(r);
        r.Close();
        retVal           = true;
      }
      catch(Exception)
      {
        retVal           = false;
      }

      return              retObj;
    }

    public bool LoadFromFile(ref object obj, string fName)
    {
      bool retVal = true;
      // obj is replaced even on failure, in that case by this.
      obj = LoadFromFile(fName, out retVal);
      return retVal;
    }

    /// <summary>
    /// A null obj throws at GetType and yields "".
    /// </summary>
    public static string SerializeToString(object obj)
    {
      string retval      = "";

      try
      {
        XmlSerializer s  = new XmlSerializer(obj.GetType());
        System.IO.StringWriter w = new System.IO.StringWriter();
        s.Serialize(w, obj);
        retval           = w.ToString();
      }
      catch(Exception)
      {
        retval           = "";
      }

      return retval;
    }

    /// <summary>
    /// Malformed XML or XML for a different type yields null.
    /// </summary>
    public static object DeserializeFromString(string data, Type objType)
    {
      object retObj      = null;

      try
      {
        XmlSerializer s  = new XmlSerializer(objType);
        retObj           = s.Deserialize(new System.IO.StringReader(data));
      }
      catch(Exception)
      {
        retObj           = null;
      }

      return retObj;
    }

  }
}
