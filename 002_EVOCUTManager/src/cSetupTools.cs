/*
 * Wraps XmlSerializer to save an object to an XML file and load it back, reporting success as a
 * bool and any exception text through the shared static Message, which each call clears first.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace EVOCUTManager
{
	public class cSetupTools
	{
		public static string  Message = "";


		public static bool XML_Serializer(string fileName, object setupUmgebung)
		{
			bool ret = true;

			Message = "";

			try
			{

				XmlSerializer serializer = new XmlSerializer(setupUmgebung.GetType() );
				// File.Create overwrites an existing file, and the serializer type comes from the
				// object's runtime type, so loading needs that same type passed as oType.
				using (System.IO.FileStream fs = File.Create(fileName) ) 
				{
					serializer.Serialize(fs, setupUmgebung);
				}

			}
			catch (System.Exception e)
			{
				Message = "Error in Function SetupSerializer: " + e.Message;
				ret = false;
			} 

			return ret;
		}

		public static bool XML_Deserialize(string fileName, out object myObject,System.Type oType)
		{
			bool ret = true;

			Message = "";
			myObject = null;

			try
			{
				XmlSerializer serializer = new XmlSerializer(oType);
				using (System.IO.FileStream fs = File.OpenRead(fileName)) 
				{
					myObject = serializer.Deserialize( fs );
				}
			}

			catch (System.Exception e)
			{
				Message = "Error in Function SetupDeserialize: " + e.Message;
				ret = false;
			} 
			return ret;
		}
	}
}
