/*
 * Writes a diagnostic report line by line through z0ZzZzbij.z0wdk(). It covers the working
 * directory, a value derived from the assembly whose directory is then listed, the OS, font names,
 * encodings, DPI, cultures and network interfaces. EnsureFontsInstalled checks whether the font
 * z0ZzZzhff.z0xdk is present. If it is not, it copies font files from a given directory into a
 * folder and adds that folder to an XML config file, caching the outcome in fontsInstalled.
 * GetProcessedText and ProcessText both pass the text from z0ZzZzzbk.z0ytk to z0ZzZztmk when it is
 * not null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Text;
using System.Globalization;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Xml;
using System.ComponentModel;
namespace zzz {
[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public class SystemDiagnostics {

		/// <summary>
		/// Null until EnsureFontsInstalled first sets it; once set, every later call returns it
		/// without repeating the checks or file work.
		/// </summary>
		private static bool? fontsInstalled;

		/// <summary>
		/// Returns a constant, so the DPI section of Dump runs on every call.
		/// </summary>
		public static bool IsGraphicsInfoEnabled() {
			return true;
		}

		/// <summary>
		/// The outer try has no catch. An exception outside the inner try blocks, for example from
		/// DumpDirectory or the encoding list, ends the report early, but the finally still calls
		/// z0ldk().
		/// </summary>
		public static void Dump() {
			try {
				z0ZzZzbij.z0wdk().z0ldk( "Application:" + Environment.CurrentDirectory );
				string text2 = z0ZzZzdmj.z0jdk( typeof( AppConfigSettings ).Assembly );
				z0ZzZzbij.z0wdk().z0ldk( "Version:" + text2 );
				z0ZzZzbij.z0wdk().z0ldk( z0ZzZzwff.z0kdk );
				z0ZzZzbij.z0wdk().z0ldk( "OS:" + Environment.OSVersion.ToString() );
				z0ZzZzbij.z0wdk().z0ldk( z0ZzZzjff.z0ysk );
				// Lists the directory part of the assembly-derived value logged above.
				DumpDirectory( Path.GetDirectoryName( text2 ) );
				z0ZzZzsek.z0ldk();
				z0ZzZzbij.z0wdk().z0ldk( z0ZzZzbxg.z0bdk );
				string[] array1 = RenraNia.Drawing.XFontValue.z0idk;
				for ( int num1 = 0; num1 < array1.Length; num1++ )
				{
					z0ZzZzbij.z0wdk().z0hdk( z0ZzZzkbj.z0hdk( array1[num1], 25, ' ' ) + z0ZzZzmxg.z0lak );
					// The break follows indices 4, 8, 12 and so on, so the first row holds five
					// names (0 to 4) and each later row holds four.
					if ( num1 > 0 && num1 % 4 == 0 )
					{
						z0ZzZzbij.z0wdk().z0fdk();
					}
				}
				z0ZzZzbij.z0wdk().z0ldk( Environment.NewLine + z0ZzZzphf.z0hdk );
				EncodingInfo[] array5 = Encoding.GetEncodings();
				for ( int num2 = 0; num2 < array5.Length; num2++ )
				{
					EncodingInfo encodingInfo1 = array5[num2];
					z0ZzZzbij.z0wdk().z0ldk( "EncodingInfo:" + z0ZzZzkbj.z0hdk( encodingInfo1.Name, 15, ' ' ) + " | " + z0ZzZzkbj.z0hdk( encodingInfo1.DisplayName, 20, ' ' ) + " | CP:" + encodingInfo1.CodePage.ToString() );
				}
				z0ZzZzbij.z0wdk().z0ldk( "Default Encoding:" + Encoding.Default.EncodingName + "; CodePage:" + Encoding.Default.CodePage.ToString() + ";" );
				z0ZzZzbij.z0wdk().z0ldk( z0ZzZzgkf.z0vsk + Encoding.ASCII.EncodingName + "; CodePage:" + Encoding.ASCII.CodePage.ToString() + ";" );
				if ( IsGraphicsInfoEnabled() )
				{
					// The 1×1 bitmap exists only to obtain a Graphics whose DpiX and DpiY are
					// logged; the using blocks dispose both.
					using ( Bitmap bitmap1 = new Bitmap( 1, 1 ) )
					{
						using ( Graphics graphics1 = Graphics.FromImage( bitmap1 ) )
						{
							z0ZzZzbij.z0wdk().z0ldk( z0ZzZzkhf.z0uak + graphics1.DpiX.ToString() + z0ZzZztjf.z0edk + graphics1.DpiY.ToString() );
						}
					}
				}
				try
				{
					CultureInfo currentUICulture1 = CultureInfo.CurrentUICulture;
					z0ZzZzbij.z0wdk().z0ldk( "Current Culture:" + currentUICulture1.Name + z0ZzZzmxg.z0lak + currentUICulture1.DisplayName );
					z0ZzZzbij.z0wdk().z0ldk( "All Cultures:" );
					CultureInfo[] array6 = CultureInfo.GetCultures( CultureTypes.AllCultures );
					for ( int num3 = 0; num3 < array6.Length; num3++ )
					{
						CultureInfo cultureInfo1 = array6[num3];
						// A failure on one culture is logged and the loop continues with the next
						// one.
						try
						{
							z0ZzZzbij.z0wdk().z0ldk( z0ZzZzehf.z0qsk + cultureInfo1.Name + z0ZzZzmxg.z0lak + cultureInfo1.DisplayName );
						}
						catch ( Exception ex4 )
						{
							z0ZzZzbij.z0wdk().z0ldk( z0ZzZzmjf.z0dak + ex4.ToString() );
						}
					}
				}
				catch ( Exception ex5 )
				{
					// This is reached only if CurrentUICulture or GetCultures throws, and it skips
					// the whole culture list.
					z0ZzZzbij.z0wdk().z0kdk( z0ZzZzmjf.z0dak + ex5.ToString() );
				}
				NetworkInterface[] array3 = z0ZzZzwmg.z0zfk();
				z0ZzZzbij.z0wdk().z0ldk( z0ZzZzvkf.z0rdk + array3.Length.ToString() + z0ZzZzozg.z0wsk );
				// Set after the first PlatformNotSupportedException from Speed, so later
				// interfaces print "Not Support" without reading Speed again.
				bool flag2 = false;
				foreach ( NetworkInterface interface3 in array3 )
				{
					try
					{
						z0ZzZzbij.z0wdk().z0ldk( "Interface Description:" + interface3.Description );
						z0ZzZzbij.z0wdk().z0ldk( "Interface Id:" + interface3.Id );
						z0ZzZzbij.z0wdk().z0ldk( "Interface Name:" + interface3.Name );
						z0ZzZzbij.z0wdk().z0ldk( "Interface Type:" + ( interface3.NetworkInterfaceType ).ToString() );
						z0ZzZzbij.z0wdk().z0ldk( "Interface Status:" + interface3.OperationalStatus.ToString() );
						// A null PhysicalAddress gives null bytes here, so no MAC line is written.
						// Bytes are written as two uppercase hex digits with no separator: 00, 1A,
						// 2B becomes "001A2B".
						byte[] physicalAddress1 = interface3.GetPhysicalAddress()?.GetAddressBytes();
						if ( physicalAddress1 != null && physicalAddress1.Length > 0 )
						{
							z0ZzZzbij.z0wdk().z0hdk( "Mac Address:" );
							foreach ( byte byte1 in physicalAddress1 )
							{
								z0ZzZzbij.z0wdk().z0hdk( byte1.ToString( "X2" ) );
							}
							z0ZzZzbij.z0wdk().z0fdk();
						}
						IPInterfaceProperties properties2 = interface3.GetIPProperties();
						if ( properties2 != null && properties2.UnicastAddresses != null && properties2.UnicastAddresses.Count > 0 )
						{
							foreach ( UnicastIPAddressInformation address4 in properties2.UnicastAddresses )
							{
								// Only IPv6 link-local addresses are skipped; IPv4 and all other
								// IPv6 addresses are logged.
								if ( address4.Address != null && !address4.Address.IsIPv6LinkLocal )
								{
									z0ZzZzbij.z0wdk().z0ldk( "Ip Address:" + address4.Address.ToString() );
								}
							}
						}
						if ( !flag2 )
						{
							try
							{
								z0ZzZzbij.z0wdk().z0ldk( "Interface Speed:" + z0ZzZzwbj.z0ldk( interface3.Speed ) );
							}
							catch ( PlatformNotSupportedException )
							{
								z0ZzZzbij.z0wdk().z0ldk( "Interface Speed: Not Support" );
								flag2 = true;
							}
						}
						else
						{
							z0ZzZzbij.z0wdk().z0ldk( "Interface Speed: Not Support" );
						}
					}
					catch ( Exception exception1 )
					{
						// Any other failure ends the output for that interface only, and the loop
						// moves on to the next one.
						z0ZzZzbij.z0wdk().z0kdk( "SysInfo.Dump:Fail:" + exception1.Message );
					}
				}
			}
			finally {
				z0ZzZzbij.z0wdk().z0ldk();
			}
		}

		/// <summary>
		/// Calls z0ldk() first, then returns if p0 is null, empty or not an existing directory.
		/// Otherwise it lists the top-level subdirectories, then the files, each sorted, followed
		/// by two summary lines.
		/// </summary>
		private static void DumpDirectory( string p0 ) {
			z0ZzZzbij.z0wdk().z0ldk();
			if ( !( p0 != null && p0.Length > 0 && Directory.Exists( p0 ) ) )
			{
				return;
			}
			List<string> directoryList1 = new List<string>( Directory.GetDirectories( p0 ) );
			if ( directoryList1.Count > 0 )
			{
				directoryList1.Sort();
				foreach ( string text1 in directoryList1 )
				{
					DateTime lastWriteTime3 = new DirectoryInfo( text1 ).LastWriteTime;
					z0ZzZzbij.z0wdk().z0ldk( lastWriteTime3.ToString( z0ZzZzqlf.z0oak ) + " <Dir> " + Path.GetFileName( text1 ) );
				}
			}
			long FileSize = 0L;
			// A new NumberFormatInfo is culture-independent, using "," as the group separator.
			// With zero decimals, 1234567 formats as "1,234,567".
			NumberFormatInfo numberFormat1 = new NumberFormatInfo();
			numberFormat1.NumberDecimalDigits = 0;
			List<string> list4 = new List<string>( Directory.GetFiles( p0 ) );
			if ( list4.Count > 0 )
			{
				list4.Sort();
				foreach ( string fileName1 in list4 )
				{
					FileInfo info1 = new FileInfo( fileName1 );
					FileSize = FileSize + info1.Length;
					string fileSizeText1 = info1.Length.ToString( "N", numberFormat1 );
					// Right-aligns sizes in 13 columns: "1,234,567" is 9 characters and gets 4
					// leading spaces. Longer values are left as they are.
					if ( fileSizeText1.Length < 13 )
					{
						fileSizeText1 = new string( ' ', 13 - fileSizeText1.Length ) + fileSizeText1;
					}
					z0ZzZzbij.z0wdk().z0ldk( String.Concat( new string[]
					{
						info1.LastWriteTime.ToString( z0ZzZzqlf.z0oak ),
						" ",
						fileSizeText1,
						z0ZzZzmxg.z0lak,
						Path.GetFileName( fileName1 )
					} ) );
				}
			}
			z0ZzZzbij.z0wdk().z0ldk( z0ZzZzblf.z0aak + list4.Count.ToString() + " File(s) " + FileSize.ToString( "N", numberFormat1 ) + " bytes" );
			z0ZzZzbij.z0wdk().z0ldk( z0ZzZzblf.z0aak + directoryList1.Count.ToString() + z0ZzZzjjf.z0tdk );
		}

		/// <summary>
		/// Returns true straight away if the font is already listed. Otherwise it works under a
		/// special folder, copies font files from p0, and adds the target folder to the XML config.
		/// It returns true only when that entry is newly inserted.
		/// </summary>
		public static bool EnsureFontsInstalled( string p0 ) {
			if ( fontsInstalled.HasValue )
			{
				return fontsInstalled.Value;
			}
			string[] fontNames1 = RenraNia.Drawing.XFontValue.z0idk;
			for ( int num2 = 0; num2 < fontNames1.Length; num2++ )
			{
				if ( fontNames1[num2] == z0ZzZzhff.z0xdk )
				{
					fontsInstalled = true;
					return true;
				}
			}
			// Set before any file work, so an early return or an exception below still leaves
			// false cached.
			fontsInstalled = false;
			string text3 = Environment.GetFolderPath( (Environment.SpecialFolder)z0ZzZzmvg.z0zek );
			if ( text3 == null || text3.Length == 0 )
			{
				text3 = z0ZzZzekf.z0idk;
			}
			string text8 = Path.Combine( text3, z0ZzZzmkf.z0mdk );
			if ( !Directory.Exists( text8 ) )
			{
				// Without the base directory nothing is created or copied.
				return fontsInstalled.Value;
			}
			string text2 = Path.Combine( text8, z0ZzZzgff.z0bdk );
			if ( !Directory.Exists( text2 ) )
			{
				// The process started with the new folder path runs only when the folder is first
				// created, and the call waits for it to exit.
				Directory.CreateDirectory( text2 );
				Process process1 = Process.Start( z0ZzZzlgf.z0fdk, z0ZzZzwhf.z0hdk + text2 );
				process1.WaitForExit();
			}
			string[] files1 = Directory.GetFiles( p0 );
			for ( int num3 = 0; num3 < files1.Length; num3++ )
			{
				string filePath1 = files1[num3];
				// Matches either extension case-insensitively. Files already present in the target
				// folder are not overwritten.
				if ( filePath1.EndsWith( z0ZzZzwff.z0ksk, StringComparison.CurrentCultureIgnoreCase ) || filePath1.EndsWith( z0ZzZzogf.z0xsk, StringComparison.CurrentCultureIgnoreCase ) )
				{
					string text7 = Path.GetFileName( filePath1 );
					text7 = Path.Combine( text2, text7 );
					if ( !File.Exists( text7 ) )
					{
						File.Copy( filePath1, text7 );
					}
				}
			}
			string configFile1 = z0ZzZzxjf.z0kdk;
			if ( File.Exists( configFile1 ) )
			{
				XmlDocument document1 = new XmlDocument();
				// A null XmlResolver stops Load from fetching external resources referenced by the
				// document.
				document1.XmlResolver = null;
				document1.Load( configFile1 );
				bool flag1 = false;
				foreach ( XmlNode node1 in document1.DocumentElement.ChildNodes )
				{
					if ( node1.Name == z0ZzZznff.z0wak_jiejie20250110151206 && node1.InnerText == text2 )
					{
						flag1 = true;
						break;
					}
				}
				if ( !flag1 )
				{
					// The new element is inserted before the first existing element of the same
					// name. If there is none, if the entry is already present, or if the file does
					// not exist, nothing is saved and the result stays false.
					foreach ( XmlNode node2 in document1.DocumentElement.ChildNodes )
					{
						if ( node2.Name == z0ZzZznff.z0wak_jiejie20250110151206 )
						{
							XmlElement element1 = document1.CreateElement( z0ZzZznff.z0wak_jiejie20250110151206 );
							element1.InnerText = text2;
							document1.DocumentElement.InsertBefore( element1, node2 );
							document1.Save( configFile1 );
							fontsInstalled = true;
							// Runs only after the config has been saved, and the call waits for
							// this process to exit.
							Process process2 = Process.Start( z0ZzZzsff.z0gqk );
							process2.WaitForExit();
							break;
						}
					}
				}
			}
			return fontsInstalled.Value;
		}

		/// <summary>
		/// Fetches the text again on each call; returns null without calling z0ZzZztmk.z0hdk when
		/// that text is null.
		/// </summary>
		public static string GetProcessedText() {
			string text1 = z0ZzZzzbk.z0ytk();
			if ( text1 != null )
			{
				return z0ZzZztmk.z0hdk( text1 );
			}
			return null;
		}

		/// <summary>
		/// Does nothing when z0ZzZzzbk.z0ytk returns null.
		/// </summary>
		public static void ProcessText()
		{
			string text1 = z0ZzZzzbk.z0ytk();
			if ( text1 != null )
			{
				z0ZzZztmk.z0gdk( text1 );
			}
		}
	}
}
