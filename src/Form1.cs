/*
 * Converts British spellings to American ones inside a .docx file the user picks. On construction,
 * a list of word pairs is built, and each pair is expanded into seven delimited variants, stored
 * as "british#american" strings in one shared list. When the main button is clicked, the file is
 * loaded through the DocX library. Each list entry is split on '#', its left half is replaced by
 * its right half throughout the document, and the document is saved. The other handlers open web
 * pages when a link label or picture is clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Novacode;

namespace AmericanizeBritSpeak
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Holds entries shaped as searchText#replacementText. Only Popul8WordPairs assigns it and
		/// button1_Click reads it, so it must be filled before the first click, which the
		/// constructor guarantees.
		/// </summary>
		List<string> wordPairs;

		public Form1()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the list is ready before any click handler can
			// fire.
			Popul8WordPairs();
		}

		/// <summary>
		/// Adds seven entries per pair, each wrapping both spellings in the same delimiters so that
		/// only whole words match. For colour/color these are ' colour # color ', 'Colour #Color ',
		/// then ' colour.', ' colour,', ' colour:', ' colour;' and ' colour-' with matching
		/// American forms. Because each search text ends in a space or punctuation mark, ' colour '
		/// does not hit 'colouring', which needs its own pair.
		/// </summary>
		void ExpandWordPairs(string britSpelling,string amiSpelling)
		{
			wordPairs.Add(SpacesForeAndAft(britSpelling,amiSpelling));
			wordPairs.Add(CapitalizedAndSpaceAft(britSpelling,amiSpelling));
			wordPairs.Add(SpaceForePeriodAft(britSpelling, amiSpelling));
			wordPairs.Add(SpaceForeCommaAft(britSpelling, amiSpelling));
			wordPairs.Add(SpaceForeColonAft(britSpelling, amiSpelling));
			wordPairs.Add(SpaceForeSemicolonAft(britSpelling, amiSpelling));
			wordPairs.Add(SpaceForeDashAft(britSpelling, amiSpelling));
		}

		/// <summary>
		/// The dash, semicolon, colon, comma and period variants share one shape: space, word,
		/// mark, '#', space, American word, same mark. The mark therefore sits in both halves and
		/// survives the replacement, e.g. ' grey,' becomes ' gray,'.
		/// </summary>
		string SpaceForeDashAft(string britSpelling,string amiSpelling)
		{
			return " " + britSpelling + "-# " + amiSpelling + "-";
		}
		
		string SpaceForeSemicolonAft(string britSpelling, string amiSpelling)
		{
			return " " + britSpelling + ";# " + amiSpelling + ";";
		}
		string SpaceForeColonAft(string britSpelling, string amiSpelling)
		{
			return " " + britSpelling + ":# " + amiSpelling + ":";
		}
		string SpaceForeCommaAft(string britSpelling, string amiSpelling)
		{
			return " " + britSpelling + ",# " + amiSpelling + ",";
		}
		string SpaceForePeriodAft(string britSpelling, string amiSpelling)
		{
			return " " + britSpelling + ".# " + amiSpelling + ".";
		}

		/// <summary>
		/// Upper-cases only the first character of each spelling, e.g. 'æroplane' becomes
		/// 'Æroplane' and 'airplane' becomes 'Airplane', giving 'Æroplane #Airplane '. There is no
		/// leading space, so this variant can also match a capitalized word at the very start of a
		/// paragraph. Indexing [0] throws on an empty string, so both spellings of every pair must
		/// be non-empty.
		/// </summary>
		string CapitalizedAndSpaceAft(string britSpelling, string amiSpelling)
		{
			string capBritSpelling = char.ToUpper(britSpelling[0])+britSpelling.Substring(1);
			string capAmiSpelling = char.ToUpper(amiSpelling[0]) + amiSpelling.Substring(1);
			return capBritSpelling + " #" + capAmiSpelling + " ";
		}

		/// <summary>
		/// The spaces are kept in both halves, e.g. ' grey # gray ' splits into ' grey ' and ' gray
		/// ', so the surrounding spacing is unchanged after replacement.
		/// </summary>
		string SpacesForeAndAft(string britSpelling, string amiSpelling)
		{
			return " " + britSpelling + " # " + amiSpelling + " ";
		}

		/// <summary>
		/// Creates a new list rather than appending, so a second call starts fresh instead of
		/// stacking entries. Each call below contributes seven entries in this order, and the
		/// entries are later applied one whole-document pass at a time in the same order. Neither
		/// spelling may contain '#', since that character separates the halves.
		/// </summary>
		void Popul8WordPairs()
		{
			wordPairs = new List<string>();
			ExpandWordPairs("æroplane", "airplane");
			ExpandWordPairs("æsthetic", "esthetic");
			ExpandWordPairs("ageing", "aging");
			ExpandWordPairs("æsthetic", "esthetic");
			ExpandWordPairs("ageing", "aging");
			ExpandWordPairs("aluminium", "aluminum");
			ExpandWordPairs("amœba", "ameba");
			ExpandWordPairs("anæmia", "anemia");
			ExpandWordPairs("anæsthesia", "anesthesia");
			ExpandWordPairs("analyse", "analyze");
			ExpandWordPairs("analogue", "analog");
			ExpandWordPairs("annexe", "annex");
			ExpandWordPairs("apologise", "apologize");
			ExpandWordPairs("apologising", "apologizing");
			ExpandWordPairs("archæology", "archeology");
			ExpandWordPairs("ardour", "ardor");
			ExpandWordPairs("armour", "armor");
			ExpandWordPairs("arse", "ass");
			ExpandWordPairs("artefact", "artifact");
			ExpandWordPairs("authorise", "authorize");
			ExpandWordPairs("authorising", "authorizing");
			ExpandWordPairs("axe", "ax");
			ExpandWordPairs("behaviour", "behavior");
			ExpandWordPairs("broncho", "bronco");
			ExpandWordPairs("caesium", "cesium");
			ExpandWordPairs("cæsium", "cesium");
			ExpandWordPairs("camomile" , "chamomile");
			ExpandWordPairs("cancelled", "canceled");
			ExpandWordPairs("cancelling", "canceling");
			ExpandWordPairs("carburettor", "carburetor");
			ExpandWordPairs("catalogue", "catalog");
			ExpandWordPairs("centre", "center");
			ExpandWordPairs("cheque", "check");
			ExpandWordPairs("chequer", "checker");
			ExpandWordPairs("cypher", "cipher");
			ExpandWordPairs("cyphering", "ciphering");
			ExpandWordPairs("civilise", "civilize");
			ExpandWordPairs("civilising", "civilizing");
			ExpandWordPairs("civilisation", "civilization");
			ExpandWordPairs("colonise", "colonize");
			ExpandWordPairs("colonising", "colonizing");
			ExpandWordPairs("colonisation", "colonization");
			ExpandWordPairs("colour", "color");
			ExpandWordPairs("colouring", "coloring");
			ExpandWordPairs("cosy", "cozy");
			ExpandWordPairs("counsellor", "counselor");
			ExpandWordPairs("counselling", "counseling");
			ExpandWordPairs("defence", "defense");
			ExpandWordPairs("dialler", "dialer");
			ExpandWordPairs("dialling", "dialing");
			ExpandWordPairs("dialogue", "dialog");
			ExpandWordPairs("diarrhœa", "diarrhea");
			ExpandWordPairs("disc", "disk");
			ExpandWordPairs("distention", "distension");
			ExpandWordPairs("distil", "distill");
			ExpandWordPairs("doughnut", "donut");
			ExpandWordPairs("draught", "draft");
			ExpandWordPairs("dreamt", "dreamed");
			ExpandWordPairs("emphasise", "emphasize");
			ExpandWordPairs("emphasising", "emphasizing");
			ExpandWordPairs("encyclopaedia", "encyclopedia");
			ExpandWordPairs("œnology", "enology");
			ExpandWordPairs("enrolment", "enrollment");
			ExpandWordPairs("enroling", "enrolling");
			ExpandWordPairs("equalling", "equaling");
			ExpandWordPairs("equalising", "equalizing");
			ExpandWordPairs("œsophagus", "esophagus");
			ExpandWordPairs("œstrogen", "estrogen");
			ExpandWordPairs("oedema", "edema");
			ExpandWordPairs("endeavour", "endeavor");
			ExpandWordPairs("endeavouring", "endeavoring");
			ExpandWordPairs("favourite", "favorite");
			ExpandWordPairs("fæces", "feces");
			ExpandWordPairs("fibre", "fiber");
			ExpandWordPairs("fœtid", "fetid");
			ExpandWordPairs("fœtus", "fetus");
			ExpandWordPairs("flautist", "flutist");
			ExpandWordPairs("flavour", "flavor");
			ExpandWordPairs("flavoured", "flavored");
			ExpandWordPairs("fulfil", "fulfill");
			ExpandWordPairs("furore", "furor");
			ExpandWordPairs("fuelling", "fueling");
			ExpandWordPairs("gaol", "jail");
			ExpandWordPairs("generalise", "generalize");
			ExpandWordPairs("generalising", "generalizing");
			ExpandWordPairs("glycerine",  "glycerin");
			ExpandWordPairs("grey", "gray");
			ExpandWordPairs("gynæcology", "gynecology");
			ExpandWordPairs("hæmophilia", "hemophilia");
			ExpandWordPairs("haematology", "hematology");
			ExpandWordPairs("haem", "heme");
			ExpandWordPairs("harbour", "harbor");
			ExpandWordPairs("harbouring", "harboring"); 
			ExpandWordPairs("harmonise", "harmonize");
			ExpandWordPairs("harmonising", "harmonizing");
			ExpandWordPairs("harmonisation", "harmonization");

			ExpandWordPairs("homologue", "homolog");
			ExpandWordPairs("honour", "honor");
			ExpandWordPairs("honourable", "honorable");
			ExpandWordPairs("honouring", "honoring");
			ExpandWordPairs("humour", "humor");
			ExpandWordPairs("humouring", "humoring");
			ExpandWordPairs("immortalise", "immortalize");
			ExpandWordPairs("instalment", "installment");
			ExpandWordPairs("italicise", "italicize");
			ExpandWordPairs("italicising", "italicizing");
			ExpandWordPairs("italicisation", "italicization");
			ExpandWordPairs("jewellery", "jewelry");
			ExpandWordPairs("judgement", "judgment");
			ExpandWordPairs("kerb", "curb");
			ExpandWordPairs("kerbing", "curbing");
			ExpandWordPairs("kilometre", "kilometer");
			ExpandWordPairs("labour", "labor");
			ExpandWordPairs("labouring", "laboring");
			ExpandWordPairs("leapt", "leaped");
			ExpandWordPairs("learnt", "learned");
			ExpandWordPairs("leukæmia", "leukemia");
			ExpandWordPairs("licence", "license");
			ExpandWordPairs("liquorice", "licorice");
			ExpandWordPairs("litre", "liter");
			ExpandWordPairs("manœuvre", "maneuver");
			ExpandWordPairs("manœuvring", "maneuvering");
			ExpandWordPairs("marvellous", "marvelous");
			ExpandWordPairs("mediæval", "medieval");
			ExpandWordPairs("metre", "meter");
			ExpandWordPairs("modelling", "modeling");
			ExpandWordPairs("mould", "mold");
			ExpandWordPairs("mollusc", "mollusk");
			ExpandWordPairs("moult", "molt");
			ExpandWordPairs("mum", "mom");
			ExpandWordPairs("monologue", "monolog");
			ExpandWordPairs("moustache", "mustache");
			ExpandWordPairs("moisturiser", "moisturizer");
			ExpandWordPairs("moisturising", "moisturizing");
			ExpandWordPairs("neighbour", "neighbor");
			ExpandWordPairs("neighbourly", "neighborly");
			ExpandWordPairs("œnology", "enology");
			ExpandWordPairs("œsophagus", "esophagus");
			ExpandWordPairs("œstrogen", "estrogen");
			ExpandWordPairs("odour", "odor");
			ExpandWordPairs("offence", "offense");
			ExpandWordPairs("omelette", "omelet");
			ExpandWordPairs("organisation", "organization");
			ExpandWordPairs("organise", "organize");
			ExpandWordPairs("organising", "organizing");
			ExpandWordPairs("orthologue", "ortholog");
			ExpandWordPairs("orthopædic", "orthopedic");
			ExpandWordPairs("pædiatric", "pediatric");
			ExpandWordPairs("pædophile", "pedophile");
			ExpandWordPairs("pyjamas", "pajamas");
			ExpandWordPairs("paralyse", "paralyze");
			ExpandWordPairs("paralysed", "paralyzed");
			ExpandWordPairs("paralysing","paralyzing");
			ExpandWordPairs("paralysation", "paralyzation");
			ExpandWordPairs("parlour", "parlor");
			ExpandWordPairs("pedagogue", "pedagog");
			ExpandWordPairs("plough", "plow");
			ExpandWordPairs("ploughed", "plowed");
			ExpandWordPairs("ploughing", "plowing");
			ExpandWordPairs("practise", "practice");
			ExpandWordPairs("practised", "practiced");
			ExpandWordPairs("practising", "practicing");
			ExpandWordPairs("pretence", "pretense");
			ExpandWordPairs("prise", "prize");
			ExpandWordPairs("programme", "program");
			ExpandWordPairs("quarrelled", "quarreled");
			ExpandWordPairs("quarrelling","quarreling");
			ExpandWordPairs("realise", "realize");
			ExpandWordPairs("realising", "realizing");
			ExpandWordPairs("realisation","realization");
			ExpandWordPairs("rigour", "rigor");
			ExpandWordPairs("routeing", "routing");
			ExpandWordPairs("saviour", "savior");
			ExpandWordPairs("savoury", "savory");
			ExpandWordPairs("sceptic", "skeptic");
			ExpandWordPairs("scrutinise", "scrutinize");
			ExpandWordPairs("shew", "show");
			ExpandWordPairs("shewing", "showing");
			ExpandWordPairs("signalling", "signaling");
			ExpandWordPairs("skilful", "skillful");
			ExpandWordPairs("speciality", "specialty");
			ExpandWordPairs("spelt", "spelled");
			ExpandWordPairs("spoilt", "spoiled");
			ExpandWordPairs("storey", "story");
			ExpandWordPairs("sulphur", "sulfur");
			ExpandWordPairs("theatre", "theater");
			ExpandWordPairs("tyre", "tire");
			ExpandWordPairs("tranquillity", "tranquility");
			ExpandWordPairs("travelled","traveled");
			ExpandWordPairs("traveller", "traveler");
			ExpandWordPairs("travelling", "traveling");
			ExpandWordPairs("tumour", "tumor");
			ExpandWordPairs("urbanisation", "urbanization");
			ExpandWordPairs("valour", "valor");
			ExpandWordPairs("victual", "vittle");
			ExpandWordPairs("vigour", "vigor");
			ExpandWordPairs("vigourous", "vigorous");
			ExpandWordPairs("vigourously", "vigorously");
			ExpandWordPairs("whisky", "whiskey");
			ExpandWordPairs("woollen", "woolen");
			ExpandWordPairs("yoghurt", "yogurt");
		}
		private void button1_Click(object sender, EventArgs e)
		{
			// Set before the dialog so the busy cursor covers loading and every replacement. The
			// finally block restores it even when loading or replacing throws.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
			string myDocFileName = string.Empty;
			string britSpelling = string.Empty;
			string amiSpelling = string.Empty;



			// Any result other than OK, such as Cancel, shows a message and returns. That return
			// passes through finally, so the cursor is reset and 'Done!' is not shown.
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				myDocFileName = openFileDialog1.FileName;
			}
			else
			{
				MessageBox.Show("No file selected - sayonara!");
				return;
			}

			// The using block disposes the loaded document after saving, or when an exception
			// escapes. An exception then propagates past the finally block, so the closing message
			// is skipped.
			using (DocX myDoc = Novacode.DocX.Load(myDocFileName))
			{
				foreach (string s in wordPairs)
				{
					britSpelling = GetFirstHalf(s);
					amiSpelling = GetSecondHalf(s);
					// Regex.Escape escapes characters such as '.' so the search text is matched
					// literally rather than as a pattern. The American half is passed unescaped as
					// the replacement text.
					myDoc.ReplaceText(Regex.Escape(britSpelling), amiSpelling);
				}
				// Writes the changes back to the file that was loaded, replacing its previous
				// content; this method makes no separate copy.
				myDoc.Save();

			}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			MessageBox.Show("Done!"); 
		}

		/// <summary>
		/// Splitting ' colour # color ' on '#' yields ' colour ' and ' color '. Last takes the text
		/// after the final '#', which is the replacement when the entry holds exactly one
		/// separator.
		/// </summary>
		string GetSecondHalf(string s)
		{
			return s.Split('#').Last();
		}

		/// <summary>
		/// First takes the text before the first '#', the search text. An entry without '#' would
		/// return the whole string here and from GetSecondHalf alike.
		/// </summary>
		string GetFirstHalf(string s)
		{
			return s.Split('#').First();
		}

		private void buttonCleanup_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Process.Start with a web address relies on the shell to open it in the default browser.
		/// The other link and picture handlers below work the same way.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.booklists.example/");
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://atlas.example/");
		}

		/// <summary>
		/// Each picture opens its own page; the three picture handlers differ only in the address
		/// they pass.
		/// </summary>
		private void pictureBox1_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.amazon.com/exec/obidos/ASIN/1494803445/AFFILIATE_TAG");
		}

		private void pictureBox2_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.amazon.com/exec/obidos/ASIN/149474967X/AFFILIATE_TAG");
		}

		private void pictureBox3_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.amazon.com/exec/obidos/ASIN/1494841983/AFFILIATE_TAG");
		}
	}
}
