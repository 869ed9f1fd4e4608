using System;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;




namespace Bradavan
{
    class ProjectSerializer
	{
		//Serializing Objecy

        public static void Serialize(string strPath, ImagesData myProps)
        {
            // FileMode.Create truncates an existing file first, so a failed serialization leaves
            // it empty or partial.
            Stream stream = new FileStream(strPath,FileMode.Create);
            BinaryFormatter bFormatter = new BinaryFormatter();
            try
            {
                bFormatter.Serialize(stream, myProps);
                stream.Close();
			}
			catch (SerializationException ex)
			{
                MessageBox.Show(ex.StackTrace, ex.Message,	MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
		}

        //Deserializing Object
		public static ImagesData Deserialize(string strPath)
		{

            // A missing or locked file throws here, before the try, so the exception reaches the
            // caller.
            Stream stream = new FileStream(strPath,FileMode.Open);
            //Create BinaryFormattter
            ImagesData myProps = new ImagesData();

            try
            {
                BinaryFormatter bFormatter = new BinaryFormatter();
                myProps = (ImagesData)bFormatter.Deserialize(stream);
                stream.Close();
                return myProps;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.StackTrace, e.Message, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return myProps;
            }
            finally
            {
                stream.Close();
            }
		}

		public ProjectSerializer()
		{
		}
	}
}
