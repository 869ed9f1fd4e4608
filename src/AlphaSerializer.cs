namespace Bradavan
{
	using System.Windows.Forms;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Soap;
	using System.Runtime.Serialization.Formatters;
	using System.Runtime.Serialization.Formatters.Binary; // to serialize binary
	using System.IO; // to deserialize the file in file

	/// <summary>
	/// Summary description for AlphaSerializer.
	/// </summary>
	internal class AlphaSerializer
	{
		public static void Serialize(string strPath , AlphaImagerData myProps)
		{
			// serialize all the properties
			FileStream strmW = new FileStream(strPath, FileMode.OpenOrCreate);

			//define the formatter
			BinaryFormatter bf = new BinaryFormatter();
			try
			{
				bf.Serialize(strmW, myProps);
				strmW.Close();
			}
			catch(SerializationException se)
			{
				MessageBox.Show(se.StackTrace, se.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public static AlphaImagerData Deserialize(string strPath)
		{
			// Construct a FileStream object to read the serialized file
			// and binary format to restore the file to memory
			FileStream strmR  = new FileStream(strPath, FileMode.Open);

			//Alloc data
			AlphaImagerData myProps = new AlphaImagerData();
			try
			{
				BinaryFormatter bft2 = new BinaryFormatter();
				bft2.Binder = new SavedDataBinder();
				myProps = (AlphaImagerData)bft2.Deserialize(strmR); // Perform deserialization
				strmR.Close();	// Close the file.
				return myProps;
			}
			catch(SerializationException se)
			{
				MessageBox.Show(se.StackTrace, se.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return myProps;
			}
			finally
			{
				strmR.Close();
			}
		}
	}
}
