/*
 * Runs the whole program on its own STA thread against a temporary .docx and drives its windows
 * from a WinForms timer that ticks on that thread, so the test needs no other UI access. Each tick
 * looks at the open forms and takes one step: close a message box, cancel or answer the Open
 * dialog, click the main button, or close the main form. The lambda's locals and the captured
 * messages and afterCancel carry state between ticks. After the thread ends, the test checks both
 * messages, that cancelling left the file byte for byte as written, and the Americanized text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace AmericanizeBritSpeak.Tests
{
	public class Form1Tests
	{
		static readonly XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

		/// <summary>
		/// Starts the program through its entry point and clicks "Americanize Brit Spellings" twice:
		/// the first time the Open dialog is closed, the second time it is answered with the file.
		/// </summary>
		[Fact]
		public void AmericanizesThePickedDocxAndLeavesItAloneWhenCancelled()
		{
			// A fresh GUID name lets runs share the temp folder without clashing.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
			WriteDocx(path,
				new XElement(w + "p", Run("Grey sky over the harbour and the centre. The colour, the armour: the tyre; the theatre-goers")),
				new XElement(w + "p", Run("My favourite col"), Run("our is bold", new XElement(w + "rPr", new XElement(w + "b")))),
				new XElement(w + "p", Run("The vice president's greyhound ran in the defence of the realm.")));
			byte[] original = File.ReadAllBytes(path);
			byte[] afterCancel = null;
			List<string> messages = new List<string>();

			// Every form and the timer are created on this thread, because WinForms controls must
			// be touched from the thread that made them.
			Thread thread = new Thread(() =>
			{
				int clicks = 0;
				// Set by a click and cleared only when a message box closes, so a second click
				// waits for the first click's message.
				bool busy = false;
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
				timer.Tick += (sender, e) =>
				{
					List<Form> forms = Application.OpenForms.Cast<Form>().ToList();
					Form messageBox = forms.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
					Form open = forms.FirstOrDefault(f => f.Text == "Open");
					Form1 main = forms.OfType<Form1>().FirstOrDefault();
					if (messageBox != null)
					{
						// The message text is read from the form's private string fields, all
						// joined with "|", and the asserts below only check that it is contained.
						messages.Add(string.Join("|", messageBox.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
							.Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(messageBox))));
						// The first message box follows the cancelled dialog, so the file is
						// copied here before the second click can change it.
						if (afterCancel == null)
							afterCancel = File.ReadAllBytes(path);
						messageBox.Close();
						busy = false;
					}
					else if (open != null && clicks == 1)
					{
						open.Close();
					}
					else if (open != null)
					{
						// The file name box shows the FileName that the designer gave openFileDialog1.
						AllControls(open).OfType<ComboBox>().First(c => c.Text == "openFileDialog1").Text = path;
						// BeginInvoke lets this tick return before the click runs, so the dialog's
						// or program's own message loop keeps delivering the next ticks.
						open.BeginInvoke(new Action(AllControls(open).OfType<Button>().First(b => b.Text == "Open").PerformClick));
					}
					else if (main != null && !busy && clicks == 2)
					{
						// With two clicks answered, closing the main form ends the program's
						// message loop and lets the entry point return.
						timer.Stop();
						main.Close();
					}
					else if (main != null && !busy)
					{
						busy = true;
						clicks++;
						Button button1 = AllControls(main).OfType<Button>().First(b => b.Text == "Americanize Brit Spellings");
						main.BeginInvoke(new Action(button1.PerformClick));
					}
				};
				timer.Start();
				// Blocks until the program's message loop ends.
				typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
			});
			// A background thread cannot keep the test process alive if the program hangs past the
			// Join timeout.
			thread.IsBackground = true;
			// Windows Forms and its common dialogs need a single-threaded apartment.
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the program did not close");

			Assert.Equal(2, messages.Count);
			Assert.Contains("No file selected - sayonara!", messages[0]);
			Assert.Equal(original, afterCancel);
			Assert.Contains("Done!", messages[1]);
			XDocument document;
			using (ZipArchive zip = ZipFile.OpenRead(path))
			using (Stream part = zip.GetEntry("word/document.xml").Open())
			{
				document = XDocument.Load(part);
			}
			List<XElement> paragraphs = document.Descendants(w + "p").ToList();
			// The expected lines need Grey and defence changed while greyhound stays.
			Assert.Equal(new[]
				{
					"Gray sky over the harbor and the center. The color, the armor: the tire; the theater-goers",
					"My favorite color is bold",
					"The vice president's greyhound ran in the defense of the realm.",
				},
				paragraphs.Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value))));
			// The split word went into the first run, and the bold run kept its formatting.
			XElement boldRun = paragraphs[1].Elements(w + "r").Last();
			Assert.NotNull(boldRun.Element(w + "rPr").Element(w + "b"));
			Assert.Equal("is bold", boldRun.Element(w + "t").Value);
			File.Delete(path);
		}

		static XElement Run(string text, XElement properties = null)
		{
			// xml:space="preserve" keeps the leading and trailing spaces of a run's text.
			return new XElement(w + "r", properties, new XElement(w + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), text));
		}

		static void WriteDocx(string path, params XElement[] paragraphs)
		{
			using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
			{
				// Writes the three entries a minimal package needs: content types, the root
				// relationship to the main part, and word/document.xml itself.
				Write(zip, "[Content_Types].xml", new XElement(XName.Get("Types", "http://schemas.openxmlformats.org/package/2006/content-types"),
					new XElement(XName.Get("Default", "http://schemas.openxmlformats.org/package/2006/content-types"), new XAttribute("Extension", "rels"), new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
					new XElement(XName.Get("Override", "http://schemas.openxmlformats.org/package/2006/content-types"), new XAttribute("PartName", "/word/document.xml"), new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml"))));
				Write(zip, "_rels/.rels", new XElement(XName.Get("Relationships", "http://schemas.openxmlformats.org/package/2006/relationships"),
					new XElement(XName.Get("Relationship", "http://schemas.openxmlformats.org/package/2006/relationships"), new XAttribute("Id", "rId1"), new XAttribute("Type", "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument"), new XAttribute("Target", "word/document.xml"))));
				Write(zip, "word/document.xml", new XElement(w + "document", new XAttribute(XNamespace.Xmlns + "w", w.NamespaceName), new XElement(w + "body", paragraphs)));
			}
		}

		static void Write(ZipArchive zip, string name, XElement root)
		{
			using (Stream part = zip.CreateEntry(name).Open())
			{
				root.Save(part);
			}
		}

		/// <summary>
		/// Yields every nested control depth first, parent before children, so dialog controls
		/// inside panels are found too.
		/// </summary>
		static IEnumerable<Control> AllControls(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				yield return child;
				foreach (Control grandchild in AllControls(child))
					yield return grandchild;
			}
		}
	}
}
