/*
 * Adds a DirName field to CProp for paths that name an existing directory.
 */
namespace Bradavan
{
	using System.ComponentModel;
	using System.Windows.Forms;

	[DefaultProperty("Name")]
	public class CPropDir : CProp
	{
		
		private string _dir;
		
		[Category("File Information"),
		ReadOnly(true),
		Description("DirName")]
		public string DirName
		{
			
			get
			{
				return _dir;
			}
			
			set
			{
				_dir = value;
			}
			
		}
		
		public CPropDir()
		{
			
		}
		
		/// <summary>
		/// A path that is not an existing directory leaves DirName and the base state unchanged.
		/// </summary>
		public override void setfile(string filename)
		{
			
				
				if(System.IO.Directory.Exists(filename))
				{
					System.IO.FileInfo tmpfile=new System.IO.FileInfo(filename);
					
					DirName=filename;
					
					base.setfile(filename);
			}
			
		}
		
	}
}
