/*
 * Reads an XML preselection file and collects the product set names listed for one release. The
 * file is read as UTF-8 and its whole content is traced. Each Release node under
 * /SetupPreSelection/ProductSetPreSelection is compared by its Name attribute with the given
 * release name. Every matching release adds the text of all string elements beneath its
 * SalesItem/ProductSetList. Problems are reported through the ref message with an empty list. A
 * missing file returns an empty list and an empty message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Helper.PreSelection
{
	public static class PreSelectionXml
	{
	#region XML CLASS READ

		#region PUBLIC XmlRead Functions

		public static List<string> GetProductSetNamesFromMivaTorFile(string mivaTorFile, string dvdReleaseName, ref string message)
		{
			message = string.Empty;
			var productSetNames = new List<string>();

			var fileCheck = new FileInfo( mivaTorFile );
			if( fileCheck.Exists )
			{
				try
				{
					var ue = Encoding.GetEncoding( "UTF-8" );
					using (var reader = new StreamReader(mivaTorFile,ue))
					{
						// With XmlResolver set to null, no external DTDs or entities are fetched
						// during loading. Keeping whitespace makes the traced OuterXml match the
						// file.
						var xmldoc = new XmlDocument {PreserveWhitespace = true, XmlResolver = null};
						xmldoc.LoadXml(reader.ReadToEnd());
						var root = xmldoc.DocumentElement;
						Logger.Instance.LogTraceMessage("####### Start content of XML preselection file: <" + mivaTorFile + "> #######");
						Logger.Instance.LogTraceMessage("\n" + xmldoc.OuterXml);
						Logger.Instance.LogTraceMessage("####### End content of XML preselection file: <" + mivaTorFile + "> #######");

						if (root == null)
						{
							message = "No XML root element in file <" + mivaTorFile + ">";
							Logger.Instance.LogWarningMessage("No XML root element in file <" + mivaTorFile + ">");
							return new List<string>();
						}

						var releases = root.SelectNodes("/SetupPreSelection/ProductSetPreSelection/Release");
					  
						if ((releases == null) || (releases.Count == 0))
						{
							message = "Missing <Release> nodes element in file <" + mivaTorFile + ">";
							Logger.Instance.LogWarningMessage("No <Release> nodes element in file <" + mivaTorFile + ">");
							return new List<string>();
						}

						foreach (XmlNode release in releases)
						{					 
							// Attributes is non-null for element nodes. So a Release without a
							// Name attribute makes Attributes["Name"] null, reading Value throws,
							// and the catch returns an empty list.
							if ((release.Attributes != null) && (release.Attributes["Name"].Value == dvdReleaseName))
							{
								Logger.Instance.LogTraceMessage("Found matching entry for <" + dvdReleaseName + ">");
								// this is ours: get all product set names
								var produktsetNodes = release.SelectNodes("SalesItem/ProductSetList//string");
								if (produktsetNodes != null)
								{
									foreach (XmlNode produktsetNode in produktsetNodes)
									{
										var produktsetname = produktsetNode.InnerText;
										productSetNames.Add(produktsetname);
									}
								}
							}
							else
							{
								if (release.Attributes != null)
								{
									Logger.Instance.LogTraceMessage("Ignoring <" + release.Attributes["Name"].Value + "> is not matching <" + dvdReleaseName + "> of this setup.");
								}
								else
								{
									message = "Missing Attribute \"Name\" in <" + mivaTorFile + ">.";
									Logger.Instance.LogTraceMessage("Missing Attribute \"Name\" in <" + mivaTorFile + ">.");
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					message = "Could not read file: <" + mivaTorFile + ">! Reason: " + ex.Message;
					Logger.Instance.LogWarningMessage( "Could not read file: <" + mivaTorFile + ">! Reason: " + ex.Message );
					// Walks the InnerException chain so every nested cause also reaches the log.
					var curException = ex;
					while (curException != null)
					{
						Logger.Instance.LogWarningMessage("Error message: " + curException.Message);
						curException = curException.InnerException;
					}
					return new List<string>();
				}
			}

			return productSetNames;
		}

		#endregion
		#endregion //XML CLASS READ
	}
}
