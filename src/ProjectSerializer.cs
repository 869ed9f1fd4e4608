/*
 * Saves an ImagesData object to a file with BinaryFormatter and reads it back, showing a stop
 * message box instead of throwing when a step fails. Reading sends every type name in the file
 * through SavedDataBinder, which resolves it and rejects anything outside a fixed set, so a file
 * naming another type ends with the default ImagesData returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
            // FileMode.Create replaces any existing file at the path.
            Stream stream = new FileStream(strPath,FileMode.Create);
            BinaryFormatter bFormatter = new BinaryFormatter();
            try
            {
                bFormatter.Serialize(stream, myProps);
                stream.Close();
			}
			catch (SerializationException ex)
			{
                // Only SerializationException is caught here, so I/O errors reach the caller.
                MessageBox.Show(ex.StackTrace, ex.Message,	MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
		}

        //Deserializing Object
		public static ImagesData Deserialize(string strPath)
		{

            Stream stream = new FileStream(strPath,FileMode.Open);
            //Create BinaryFormattter
            ImagesData myProps = new ImagesData();

            try
            {
                BinaryFormatter bFormatter = new BinaryFormatter();
                bFormatter.Binder = new SavedDataBinder();
                // A type refused by the binder surfaces here as SerializationException and lands
                // in the catch below.
                myProps = (ImagesData)bFormatter.Deserialize(stream);
                stream.Close();
                return myProps;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.StackTrace, e.Message, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // The caller gets a freshly constructed ImagesData rather than null, so failure
                // shows only through the message box.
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

    /// <summary>
    /// Lets the formatter create only the program's own types and the framework types their
    /// fields hold, so a file cannot name any other type to be built.
    /// </summary>
    internal class SavedDataBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Type.GetType returns null for a name it cannot resolve, and that is refused the same
            // way.
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !Allowed(type))
                throw new SerializationException("The file holds a type that is not saved data: " + typeName);
            return type;
        }

        private static bool Allowed(Type type)
        {
            // Arrays and List<T> are judged by their element type, so List<Bitmap[]> passes while
            // any other generic type fails.
            if (type.IsArray)
                return Allowed(type.GetElementType());
            if (type.IsGenericType)
                return type.GetGenericTypeDefinition() == typeof(List<>) && Allowed(type.GetGenericArguments()[0]);
            // Any type from the binder's own assembly is accepted, whatever it is.
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Bitmap) || type == typeof(Color)
                || type == typeof(Size) || type.Assembly == typeof(SavedDataBinder).Assembly;
        }
    }
}
