using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using EFaturaConsole.Properties;
using myxsl.net.common;
using myxsl.net.system;

namespace EFaturaConsole
{
	public static class XmlProvider
	{
		/// <summary>
		/// Patches a copy of the stylesheet and renders it. Any exception falls back to the
		/// built-in general stylesheet, whose own failures are not caught here.
		/// </summary>
		public static void RenderMeOld( string xmlPath, string xsltPath )
		{
			try
			{
				//get the xslt file
				string xslt = File.ReadAllText( xsltPath, Encoding.UTF8 );
				//find
				//head
				//add meta as follows
				//<meta http-equiv="X-UA-Compatible" content="IE=edge,chrome=1" />
				Match headMatch = Regex.Match( xslt, "<head>" );
				if ( headMatch.Success )
				{
					// Only the first "<head>" is matched, and case-sensitively. A head tag with
					// attributes or in upper case gets no meta tag.
					xslt = xslt.Insert( headMatch.Captures[0].Index + headMatch.Captures[0].Length, "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>" );
				}

				//<meta http-equiv="Content-Type" content="([^<]*)"
				//<meta http-equiv="X-UA-Compatible" content="IE=edge"
				xslt = Regex.Replace( xslt, "<meta http-equiv=\"Content-Type\" content=\"([^<]*)\"", "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\"", RegexOptions.IgnoreCase | RegexOptions.Multiline );


				//substring-before\(./cbc:InvoicedQuantity,'.'\)
				//substring-before(string(./cbc:InvoicedQuantity),'.')
				xslt = Regex.Replace( xslt, @"substring-before\(./cbc:InvoicedQuantity,'.'\)", "substring-before(string(./cbc:InvoicedQuantity),'.')", RegexOptions.IgnoreCase | RegexOptions.Multiline );



				//\$words
				//msxsl:node-set($words)
				xslt = Regex.Replace( xslt, @"\$words", "msxsl:node-set($words)", RegexOptions.IgnoreCase | RegexOptions.Multiline );


				//<xsl:text> <xsl:value-of select="./cbc:ExecutionDate/." /></xsl:text>
				//<xsl:text> </xsl:text>
				//<xsl:text>&amp;#160;</xsl:text>
				xslt = Regex.Replace( xslt, "<xsl:text> </xsl:text>", "<xsl:text>&#160;</xsl:text>", RegexOptions.IgnoreCase | RegexOptions.Multiline );
				// Runs after the whole-space replacement. It changes any remaining leading or
				// trailing space to a non-breaking space so that the HTML output does not collapse
				// it.
				xslt = Regex.Replace( xslt, "<xsl:text> ", "<xsl:text>&#160;", RegexOptions.IgnoreCase | RegexOptions.Multiline );
				xslt = Regex.Replace( xslt, " </xsl:text>", "&#160;</xsl:text>", RegexOptions.IgnoreCase | RegexOptions.Multiline );

				xslt = Regex.Replace( xslt, "// n1:Invoice", "//n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline );

				MatchCollection matchCollection = Regex.Matches( xslt, "//n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline );
				List<Int32> slashArray = matchCollection.Cast<Match>().Select( match => match.Index ).ToList<Int32>();

				MatchCollection nMatchCollection = Regex.Matches( xslt, "n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline );
				List<Int32> indeclerArray = nMatchCollection.Cast<Match>().Where( match => !( slashArray.Contains( match.Index - 2 ) ) ).Select( match => match.Index ).ToList<Int32>();
				
				// Indices come from the unmodified string and ascend, so each insert of two
				// characters moves later ones right by two. For example, matches at 10 and 40 are
				// inserted at 10 and 42.
				Int32 diff = 0;
				foreach ( Int32 index in indeclerArray )
				{
					xslt = xslt.Insert( index + diff, "//" );
					diff += 2;
				}

				// An occurrence preceded by a single "/" became "///n1:Invoice" above. Removing
				// its first slash brings it back to "//n1:Invoice".
				diff = 0;
				//find ///n1:Invoice and replace to //n1:Invoice

				MatchCollection findCollection = Regex.Matches( xslt, "///n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline );
				List<Int32> doubleslashArray = findCollection.Cast<Match>().Select( match => match.Index ).ToList<Int32>();
				foreach ( Int32 index in doubleslashArray )
				{
					// Each removal moves later matches left by one. For example, matches at 5 and
					// 30 remove characters 5 and 29.
					xslt = xslt.Remove( index - diff, 1 );
					diff += 1;
				}

				//because of UTF8 Issue.
				String tempFile = GetTempFileName();
				File.WriteAllText( tempFile, xslt, Encoding.UTF8 );

				// The base URI is the temp copy, so relative includes or imports resolve against
				// the temp folder, not against xsltPath's folder.
				XsltCompileOptions compileOptions = new XsltCompileOptions { BaseUri = new Uri( tempFile ) };
				SystemXsltProcessor systemXslt = new SystemXsltProcessor();

				// The null resolver means no external DTD or entity is fetched, while an internal
				// DTD is still parsed.
				XmlReaderSettings xmlReader = new XmlReaderSettings { XmlResolver = null, DtdProcessing = DtdProcessing.Parse };
				using ( StreamReader reader = new StreamReader( tempFile, Encoding.UTF8 ) )
				{
					using ( XmlReader xmlyReader = XmlReader.Create( reader, xmlReader ) )
					{
						systemXslt.Compile( xmlyReader, compileOptions );
					}
				}

				IXPathNavigable styleSheet;
				// Compile consumed the first reader, so the temp file is read a second time to
				// build the stylesheet node.
				using ( StreamReader reader = new StreamReader( tempFile, Encoding.UTF8 ) )
				{
					using ( XmlReader xmlyReader = XmlReader.Create( reader, xmlReader ) )
					{
						styleSheet = systemXslt.ItemFactory.CreateNodeReadOnly( xmlyReader );
					}
				}
				// Debug compilation is on only when a debugger is attached.
				XslCompiledTransform xslTransform = new XslCompiledTransform( System.Diagnostics.Debugger.IsAttached );
				( (XslCompiledTransform)xslTransform ).Load( styleSheet, systemXslt.Settings, compileOptions.XmlResolver );

				//do transform
				IXPathNavigable xmlDocument = systemXslt.ItemFactory.CreateNodeReadOnly( new StreamReader( xmlPath ) );
				string tempOutputFile = GetTempFileName();
				using ( StreamWriter outWriter = new StreamWriter( new FileStream( tempOutputFile, FileMode.Create ), Encoding.UTF8 ) )
				{
					xslTransform.Transform( xmlDocument, new XsltArgumentList(), outWriter );
				}

				string generatedFile = File.ReadAllText( tempOutputFile, Encoding.UTF8 );
				generatedFile = Regex.Replace( generatedFile, "charset=utf-8", "charset=windows-1254", RegexOptions.IgnoreCase | RegexOptions.Multiline );
				// The HTML goes to stdout as one Base64 line of its UTF-8 bytes, which the console
				// encoding cannot alter. Only the declared charset text was changed above.
				Console.WriteLine( Convert.ToBase64String( Encoding.UTF8.GetBytes( generatedFile ) ) );
			}
			catch ( Exception ) { RenderWithGeneralXslt( xmlPath ); }
		}


		/// <summary>
		/// Applies the same rewrites to the embedded general stylesheet, except the
		/// InvoicedQuantity edit. Exceptions propagate to the caller.
		/// </summary>
		public static void RenderWithGeneralXslt( string xmlPath )
		{
			//get the general.xsl file
			string xslt = Regex.Replace( Resources.general, @"\$words", "msxsl:node-set($words)", RegexOptions.IgnoreCase | RegexOptions.Multiline );
			//find
			//head
			//add meta as follows
			//<meta http-equiv="X-UA-Compatible" content="IE=edge,chrome=1" />
			Match headMatch = Regex.Match( xslt, "<head>" );
			if ( headMatch.Success )
			{
				xslt = xslt.Insert( headMatch.Captures[0].Index + headMatch.Captures[0].Length, "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>" );
			}

			//<meta http-equiv="Content-Type" content="([^<]*)"
			//<meta http-equiv="X-UA-Compatible" content="IE=edge"
			xslt = Regex.Replace( xslt, "<meta http-equiv=\"Content-Type\" content=\"([^<]*)\"", "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\"", RegexOptions.IgnoreCase | RegexOptions.Multiline );

			//<xsl:text> <xsl:value-of select="./cbc:ExecutionDate/." /></xsl:text>
			//<xsl:text> </xsl:text>
			//<xsl:text>&amp;#160;</xsl:text>
			xslt = Regex.Replace( xslt, "<xsl:text> </xsl:text>", "<xsl:text>&#160;</xsl:text>", RegexOptions.IgnoreCase | RegexOptions.Multiline );
			xslt = Regex.Replace( xslt, "<xsl:text> ", "<xsl:text>&#160;", RegexOptions.IgnoreCase | RegexOptions.Multiline );
			xslt = Regex.Replace( xslt, " </xsl:text>", "&#160;</xsl:text>", RegexOptions.IgnoreCase | RegexOptions.Multiline );

			xslt = Regex.Replace( xslt, "// n1:Invoice", "//n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline );

			MatchCollection matchCollection = Regex.Matches( xslt, "//n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline );
			List<Int32> slashArray = matchCollection.Cast<Match>().Select( match => match.Index ).ToList<Int32>();

			MatchCollection nMatchCollection = Regex.Matches( xslt, "n1:Invoice", RegexOptions.IgnoreCase | RegexOptions.Multiline );
			List<Int32> indeclerArray = nMatchCollection.Cast<Match>().Where( match => !( slashArray.Contains( match.Index - 2 ) ) ).Select( match => match.Index ).ToList<Int32>();

			Int32 diff = 0;
			foreach ( Int32 index in indeclerArray )
			{
				xslt = xslt.Insert( index + diff, "//" );
				diff += 2;
			}

			//because of UTF8 Issue.
			String tempFile = GetTempFileName();
			File.WriteAllText( tempFile, xslt, Encoding.UTF8 );

			XsltCompileOptions compileOptions = new XsltCompileOptions { BaseUri = new Uri( tempFile ) };
			SystemXsltProcessor systemXslt = new SystemXsltProcessor();

			XmlReaderSettings xmlReader = new XmlReaderSettings { XmlResolver = null, DtdProcessing = DtdProcessing.Parse };
			using ( StreamReader reader = new StreamReader( tempFile, Encoding.UTF8 ) )
			{
				using ( XmlReader xmlyReader = XmlReader.Create( reader, xmlReader ) )
				{
					systemXslt.Compile( xmlyReader, compileOptions );
				}
			}

			IXPathNavigable styleSheet;
			using ( StreamReader reader = new StreamReader( tempFile, Encoding.UTF8 ) )
			{
				using ( XmlReader xmlyReader = XmlReader.Create( reader, xmlReader ) )
				{
					styleSheet = systemXslt.ItemFactory.CreateNodeReadOnly( xmlyReader );
				}
			}
			XslCompiledTransform xslTransform = new XslCompiledTransform( System.Diagnostics.Debugger.IsAttached );
			( (XslCompiledTransform)xslTransform ).Load( styleSheet, systemXslt.Settings, compileOptions.XmlResolver );

			//do transform
			IXPathNavigable xmlDocument = systemXslt.ItemFactory.CreateNodeReadOnly( new StreamReader( xmlPath ) );
			string tempOutputFile = GetTempFileName();
			using ( StreamWriter outWriter = new StreamWriter( new FileStream( tempOutputFile, FileMode.Create ), Encoding.UTF8 ) )
			{
				xslTransform.Transform( xmlDocument, new XsltArgumentList(), outWriter );
			}

			string generatedFile = File.ReadAllText( tempOutputFile, Encoding.UTF8 );
			generatedFile = Regex.Replace( generatedFile, "charset=utf-8", "charset=windows-1254", RegexOptions.IgnoreCase | RegexOptions.Multiline );
			Console.WriteLine( Convert.ToBase64String( Encoding.UTF8.GetBytes( generatedFile ) ) );
		}

		public static void Render( string xmlPath, string xsltPath )
		{
			string tempStyleSheetFile = xsltPath;
			using ( StreamReader xsltReader = new StreamReader( xsltPath ) )
			{
				string stringXslt = xsltReader.ReadToEnd();

				//get the xslt file
				string xslt = stringXslt;
				//find
				//head
				//add meta as follows
				//<meta http-equiv="X-UA-Compatible" content="IE=edge,chrome=1" />
				Match headMatch = Regex.Match( xslt, "<head>" );
				if ( headMatch.Success )
				{
					xslt = xslt.Insert( headMatch.Captures[0].Index + headMatch.Captures[0].Length, "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>" );
				}

				//<meta http-equiv="Content-Type" content="([^<]*)"
				//<meta http-equiv="X-UA-Compatible" content="IE=edge"
				xslt = Regex.Replace( xslt, "<meta http-equiv=\"Content-Type\" content=\"([^<]*)\"", "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\"", RegexOptions.IgnoreCase | RegexOptions.Multiline );

				//childtagid="([^<]*)"
				xslt = Regex.Replace( xslt, @"childtagid=""([^<]*)""", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Multiline );
				// Removes every charset="UTF-8" attribute text along with the childtagid
				// attributes before the stylesheet is loaded.
				xslt = Regex.Replace( xslt, @"charset=""UTF-8""", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Multiline );

				tempStyleSheetFile = GetTempFileName();
				using ( StreamWriter writer = new StreamWriter( tempStyleSheetFile ) )
				{
					writer.Write( xslt );
				}
			}

			string outputHtmlFile = GetTempFileName();

			XmlDocument document = new XmlDocument();
			// With a null resolver, the input XML cannot pull in external resources while loading.
			document.Load( new XmlTextReader( new StreamReader( xmlPath, Encoding.UTF8 ) ) { XmlResolver = null } );
			using ( XmlNodeReader reader = new XmlNodeReader( document ) )
			{
				//Load the XML doc in to the Linq to XML DOM.
				XDocument xDoc = XDocument.Load( reader );
				XDocument outHtmlDoc = new XDocument();
				using ( XmlWriter outWriter = outHtmlDoc.CreateWriter() )
				{
					XslCompiledTransform xslTransform = new XslCompiledTransform();
					XmlReaderSettings xmlStyleSheetReaderSettings = new XmlReaderSettings { XmlResolver = null, DtdProcessing = DtdProcessing.Parse };
					using ( StreamReader xslttReader = new StreamReader( tempStyleSheetFile, Encoding.UTF8 ) )
					{
						using ( XmlReader xmlSSR = XmlReader.Create( xslttReader, xmlStyleSheetReaderSettings ) )
						{
							xslTransform.Load( xmlSSR, XsltSettings.Default, null );
						}
					}

					// The XDocument writer only accepts output that forms a well-formed document.
					// On InvalidOperationException, the transform is rerun straight into a file
					// from the original XML.
					try
					{
						using ( XmlReader xmlReaderForTransform = xDoc.CreateReader() )
						{
							xslTransform.Transform( xmlReaderForTransform, outWriter );
						}
					}
					catch ( InvalidOperationException )
					{
						using ( XmlTextReader xReader = new XmlTextReader( new StreamReader( xmlPath, Encoding.UTF8 ) ) { XmlResolver = null } )
						{
							using ( XmlTextWriter xWriter = new XmlTextWriter( outputHtmlFile, Encoding.UTF8 ) )
							{
								xslTransform.Transform( xReader, xWriter );
							}
						}

						StringBuilder sb = new StringBuilder( File.ReadAllText( outputHtmlFile, Encoding.UTF8 ) );
						// Every escaped bracket becomes a literal one, including brackets that
						// were text content, so escaped markup in the output is emitted as markup.
						sb.Replace( "&lt;", "<" ).Replace( "&gt;", ">" );
						Console.WriteLine( Convert.ToBase64String( Encoding.UTF8.GetBytes( sb.ToString() ) ) );
						// Returning here skips the XDocument output path below.
						return;
					}
				}

				using ( XmlReader xmlReaderForXSLT = outHtmlDoc.CreateReader() )
				{
					XmlDocument convertedDocument = new XmlDocument();
					convertedDocument.Load( xmlReaderForXSLT );
					StringBuilder sb = new StringBuilder( convertedDocument.OuterXml );
					sb.Replace( "&lt;", "<" ).Replace( "&gt;", ">" );
					Console.WriteLine( Convert.ToBase64String( Encoding.UTF8.GetBytes( sb.ToString() ) ) );
				}
			}
		}

		/// <summary>
		/// Writes the result to savePath and prints "1". Any exception prints "0" instead, and
		/// savePath may already have been created or truncated by then.
		/// </summary>
		public static void RenderXslt( string xmlPath, string xsltPath, string savePath )
		{
			try
			{
				// new Uri throws on a relative path, so xsltPath must be absolute or the method
				// prints "0".
				XsltCompileOptions compileOptions = new XsltCompileOptions { BaseUri = new Uri( xsltPath ) };
				SystemXsltProcessor systemXslt = new SystemXsltProcessor();

				XmlReaderSettings xmlReader = new XmlReaderSettings { XmlResolver = null, DtdProcessing = DtdProcessing.Parse };
				using ( StreamReader reader = new StreamReader( xsltPath, Encoding.UTF8 ) )
				{
					using ( XmlReader xmlyReader = XmlReader.Create( reader, xmlReader ) )
					{
						systemXslt.Compile( xmlyReader, compileOptions );
					}
				}

				IXPathNavigable styleSheet = null;
				using ( StreamReader reader = new StreamReader( xsltPath, Encoding.UTF8 ) )
				{
					using ( XmlReader xmlyReader = XmlReader.Create( reader, xmlReader ) )
					{
						styleSheet = systemXslt.ItemFactory.CreateNodeReadOnly( xmlyReader );
					}
				}
				XslCompiledTransform xslTransform = new XslCompiledTransform( System.Diagnostics.Debugger.IsAttached );
				xslTransform.Load( styleSheet, systemXslt.Settings, compileOptions.XmlResolver );

				IXPathNavigable xmlDocument = systemXslt.ItemFactory.CreateNodeReadOnly( new StreamReader( xmlPath ) );
				using ( StreamWriter outWriter = new StreamWriter( new FileStream( savePath, FileMode.Create ), Encoding.UTF8 ) )
				{
					xslTransform.Transform( xmlDocument, new XsltArgumentList(), outWriter );
				}
				Console.WriteLine( "1" );
			}
			catch ( Exception ) { Console.WriteLine( "0" ); }
		}
		/// <summary>
		/// Returns the transform output as a new XmlDocument. The node reader is disposed in
		/// finally even when loading or the transform throws.
		/// </summary>
		public static XmlDocument Render( XmlDocument document, string xsltPath )
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = Encoding.UTF8;
			// Fragment conformance lets this outer writer accept output without a single root.
			settings.ConformanceLevel = ConformanceLevel.Fragment;

			XmlNodeReader reader = new XmlNodeReader( document );

			try
			{
				//Load the XML doc in to the Linq to XML DOM.
				XDocument xDoc = XDocument.Load( reader );

				XDocument outHtmlDoc = new XDocument();
				XslCompiledTransform xslTransform = new XslCompiledTransform();
				using ( XmlWriter outWriter = XmlWriter.Create( outHtmlDoc.CreateWriter(), settings ) )
				{
					//Create an XmlTextReader
					using ( StreamReader _reader = new StreamReader( xsltPath ) )
					{
						// Default reader settings prohibit DTDs, so a stylesheet with a DOCTYPE
						// throws here, unlike the other render paths.
						using ( XmlReader xReader = XmlReader.Create( _reader ) )
						{
							//Load the stylesheet to use
							xslTransform.Load( xReader, XsltSettings.Default, null );
						}
					}
					//do the tranformation
					using ( XmlReader xmlReaderForXSLT = xDoc.CreateReader() )
					{
						xslTransform.Transform( xmlReaderForXSLT, outWriter );
					}
				}
				//copy the new Document to a reader to return
				using ( XmlReader xmlReaderForXSLT = outHtmlDoc.CreateReader() )
				{
					XmlDocument outputDocument = new XmlDocument();
					outputDocument.Load( xmlReaderForXSLT );
					return outputDocument;
				}
			}
			finally { reader.Dispose(); }
		}

		/// <summary>
		/// Creates an empty file under a GUID name, with CreateNew, so the name is reserved before
		/// return. On any failure it falls back to Path.GetTempFileName, which also creates an
		/// empty file.
		/// </summary>
		public static string GetTempFileName()
		{
			try
			{
				string tempFilePath = Path.Combine( Path.GetTempPath(), string.Format( "efatura_{0}.tmp", Guid.NewGuid() ) );
				if ( File.Exists( tempFilePath ) )
					File.Delete( tempFilePath );
				using ( FileStream fileCreate = new FileStream( tempFilePath, FileMode.CreateNew ) )
				{ return tempFilePath; }
			}
			catch ( Exception ) { return Path.GetTempFileName(); }
		}
	}
}
