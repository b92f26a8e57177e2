// A stand-in for the DocX library, which no package registry here serves. It holds only the members
// that AmericanizeBritSpeak calls, and works on the main part of a .docx package, word/document.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Novacode
{
	public class DocX : IDisposable
	{
		const string MainPart = "word/document.xml";
		static readonly XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

		readonly string fileName;
		readonly byte[] package;
		readonly XDocument document;

		DocX(string fileName)
		{
			this.fileName = fileName;
			// The whole package is read here, so no handle on the file is held until Save.
			package = File.ReadAllBytes(fileName);
			using (ZipArchive zip = new ZipArchive(new MemoryStream(package), ZipArchiveMode.Read))
			using (Stream part = zip.GetEntry(MainPart).Open())
			{
				document = XDocument.Load(part, LoadOptions.PreserveWhitespace);
			}
		}

		public static DocX Load(string fileName)
		{
			return new DocX(fileName);
		}

		/// <summary>
		/// Replaces each match of the regular expression searchValue in the text of a paragraph by
		/// newValue, as plain text. A match may span several runs: newValue goes into the first of
		/// them, the matched text leaves the others, and every run keeps its formatting.
		/// </summary>
		public void ReplaceText(string searchValue, string newValue)
		{
			foreach (XElement paragraph in document.Descendants(w + "p"))
			{
				// A text box inside the paragraph holds paragraphs of its own, which are visited apart.
				List<XElement> texts = paragraph.Descendants(w + "t").Where(t => t.Ancestors(w + "p").First() == paragraph).ToList();
				// Last match first, so the text before each match is still as it was matched.
				foreach (Match match in Regex.Matches(string.Concat(texts.Select(t => t.Value)), searchValue).Cast<Match>().Reverse())
				{
					int offset = 0;
					bool replaced = false;
					foreach (XElement t in texts)
					{
						string value = t.Value;
						int from = Math.Max(match.Index - offset, 0);
						int to = Math.Min(match.Index + match.Length - offset, value.Length);
						offset += value.Length;
						if (from >= to)
							continue;
						t.Value = value.Substring(0, from) + (replaced ? "" : newValue) + value.Substring(to);
						replaced = true;
						if (t.Value != t.Value.Trim())
							t.SetAttributeValue(XNamespace.Xml + "space", "preserve");
					}
				}
			}
		}

		/// <summary>
		/// Writes the document over the file it was loaded from.
		/// </summary>
		public void Save()
		{
			using (MemoryStream buffer = new MemoryStream())
			{
				buffer.Write(package, 0, package.Length);
				using (ZipArchive zip = new ZipArchive(buffer, ZipArchiveMode.Update, true))
				{
					zip.GetEntry(MainPart).Delete();
					using (Stream part = zip.CreateEntry(MainPart).Open())
					{
						document.Save(part, SaveOptions.DisableFormatting);
					}
				}
				File.WriteAllBytes(fileName, buffer.ToArray());
			}
		}

		public void Dispose()
		{
		}
	}
}
