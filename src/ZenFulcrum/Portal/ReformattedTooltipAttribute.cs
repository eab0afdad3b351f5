using System.Text.RegularExpressions;
using UnityEngine;

namespace ZenFulcrum.Portal {

	/// <summary>Utility class to make tooltips on components from scripts.</summary>
	/// <remarks>
	/// <para>Inspector tooltips are defined with an attribute that the tip is attached to, like:
	///
	///		public class MyComponentScript : MonoBehaviour {
	///			[Tooltip("This is a cool tooltip!")]
	///			public int importantValue;
	///		}
	///
	/// The problem with this is that Unity's default makes it hard to format the text and
	/// you have to resort to super long lines. With <see cref="ReformattedTooltipAttribute"/>,
	/// you can instead use a multi-line string for your tip and it'll be reformatted properly.
	/// </para>
	/// </remarks>
	public class ReformattedTooltipAttribute : TooltipAttribute {
		/// <summary>
		/// The tip is reformatted once here, before the base attribute stores it.
		/// </summary>
		public ReformattedTooltipAttribute(string tip) : base(Reformat(tip)) {}

		/// <summary>Transform a raw string as it might be defined within a script to look nice
		///          in the inspector from its fully-indented-so-it-looks-nice-within-the-script-file formatting.</summary>
		protected static string Reformat(string str)
		{
			// Trimming first drops surrounding blank lines, so no stray space or empty paragraph
			// lands after the leading tab. Stripping indents next turns indented blank lines into
			// a bare double newline, which the paragraph match needs.
			str = str.Trim();

			//remove and initial indents
			str = Regex.Replace(str, @"(?m)^[ \t]+", string.Empty);

			//double newlines define paragraphs
			str = Regex.Replace(str, @"\n\n", "\n\t");

			//single new lines don't
			str = Regex.Replace(str, @"\n(?!\t)", " ");

			//add an indent to all paragraphs for a nice block appearance
			return "\t" + str;
		}
	}
}
