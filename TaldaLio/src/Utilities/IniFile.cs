using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace TaldaLio.Utilities
{
	public class IniFile
	{
		/// <summary>
		/// Assigning this field directly skips the existence check in Path.
		/// </summary>
		public string _path;		// absolute path to the ini file

		// this is the windows api function call responsible for writing an ini file entry
		[DllImport("kernel32")]
		private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
		// this is the windows api function call responsible for reading an ini file entry
		[DllImport("kernel32")]
		private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
		
		public string Path
		{
			get
			{
				return _path;
			}
			set
			{
				// Only an existing file is accepted; otherwise FileNotFoundException is thrown and
				// the path stays unchanged.
				if (System.IO.File.Exists(value))
					_path = value;
				else
					throw new FileNotFoundException("The path to the specified INI file could not be found.", value);
			}
		}

		// overloaded class constructor
		public IniFile()
		{
			_path = string.Empty;
		}
		
		// overloaded class constructor
		public IniFile(string path)
		{
			Path = path;
		}

		// writes the specified value to the specified key in the specified section of the class-level ini file.
		public void IniWriteValue(string section, string key, string value)
		{
			IniWriteValue(section, key, value, _path);
		}
	
		// writes the specified value to the specified key in the specified section of an ini file.
		public void IniWriteValue(string section, string key, string value, string path)
		{
			WritePrivateProfileString(section, key, value, path);
		}

		// returns an ini file key's value. 
		public string IniReadValue(string section, string key)
		{
			return IniReadValue(section, key, _path);
		}

		// returns an ini file key's value.
		public string IniReadValue(string section, string key, string path)
		{
			// At most 254 characters plus the terminator are copied, so longer values come back
			// truncated.
			StringBuilder temp = new StringBuilder(255);
			// The default is "", returned when the section, key or file is missing. The count of
			// characters copied is not used.
			GetPrivateProfileString(section, key, "", temp, 255, path);
			return temp.ToString();
		}
	}
}
