/*
 * Console assertion helper in which each Result overload compares two values with ==, returns
 * whether they matched and, when Term is true, prints a coloured OK or FALSE badge, the
 * description and both values. The five overloads take bool, string, int, ID3v1TagVersion and
 * ID3v2TagVersion and share one identical body, so a change to the output format has to be
 * repeated in all five. Every call, whether Term is true or false, ends by setting the console to
 * gray text on a black background.
 */
using System;

namespace Tests.Utilits
{
	/// <summary>
	/// Description of Compare.
	/// </summary>
	internal static class Compare
	{
		/// <summary>
		/// With Term false this is a silent comparison: nothing is written, but the result is still
		/// returned and the colours are still reset at the end.
		/// </summary>
		public static bool Result(string Description, bool A, bool B, bool Term){
			bool Status = false;
			if(A == B){
				Status = true;
				if(Term){
					Console.BackgroundColor = ConsoleColor.DarkGreen;
					Console.Write("OK");
					Console.BackgroundColor = ConsoleColor.Black;
					// The padding after OK is wider than after FALSE so the dash lines up: "OK"
					// plus four spaces and "FALSE" plus one space are both six characters before
					// it.
					Console.Write("    - ");
				}
			}
			else{
				Status = false;
				if(Term){
					Console.BackgroundColor = ConsoleColor.DarkRed;
					Console.Write("FALSE");
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" - ");
				}
			}
			// When Term is true the line reads badge, description, colon, then A ? B, and the
			// WriteLine after B ends the line.
			if(Term){
				Console.BackgroundColor = ConsoleColor.Black;
				Console.Write("{0}: ",Description);
				if(Status){
					// Both values are drawn green on a match and red on a mismatch, with the " ? "
					// separator in gray between them.
					Console.ForegroundColor = ConsoleColor.DarkGreen;
					Console.Write(A);
					Console.ForegroundColor = ConsoleColor.Gray;
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" ? ");
					Console.ForegroundColor = ConsoleColor.DarkGreen;
					Console.WriteLine(B);
				}
				else{
					Console.ForegroundColor = ConsoleColor.DarkRed;
					Console.Write(A);
					Console.ForegroundColor = ConsoleColor.Gray;
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" ? ");
					Console.ForegroundColor = ConsoleColor.DarkRed;
					Console.WriteLine(B);
				}
			}
			// This reset sits outside the Term check, so a silent call also leaves the console at
			// gray on black.
			Console.ForegroundColor = ConsoleColor.Gray;
			Console.BackgroundColor = ConsoleColor.Black;
			return Status;
		}
		/// <summary>
		/// C# == on strings compares contents ordinally and case-sensitively; two nulls count as
		/// equal, and a null against any string does not.
		/// </summary>
		public static bool Result(string Description, string A, string B, bool Term){
			bool Status = false;
			if(A == B){
				Status = true;
				if(Term){
					Console.BackgroundColor = ConsoleColor.DarkGreen;
					Console.Write("OK");
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write("    - ");
				}
			}
			else{
				Status = false;
				if(Term){
					Console.BackgroundColor = ConsoleColor.DarkRed;
					Console.Write("FALSE");
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" - ");
				}
			}
			if(Term){
				Console.BackgroundColor = ConsoleColor.Black;
				Console.Write("{0}: ",Description);
				if(Status){
					Console.ForegroundColor = ConsoleColor.DarkGreen;
					Console.Write(A);
					Console.ForegroundColor = ConsoleColor.Gray;
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" ? ");
					Console.ForegroundColor = ConsoleColor.DarkGreen;
					Console.WriteLine(B);
				}
				else{
					Console.ForegroundColor = ConsoleColor.DarkRed;
					Console.Write(A);
					Console.ForegroundColor = ConsoleColor.Gray;
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" ? ");
					Console.ForegroundColor = ConsoleColor.DarkRed;
					Console.WriteLine(B);
				}
			}
			Console.ForegroundColor = ConsoleColor.Gray;
			Console.BackgroundColor = ConsoleColor.Black;
			return Status;
		}
		/// <summary>
		/// Exact integer equality, so for example 417 against 418 reports FALSE and prints both
		/// numbers in red.
		/// </summary>
		public static bool Result(string Description, int A, int B, bool Term){
			bool Status = false;
			if(A == B){
				Status = true;
				if(Term){
					Console.BackgroundColor = ConsoleColor.DarkGreen;
					Console.Write("OK");
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write("    - ");
				}
			}
			else{
				Status = false;
				if(Term){
					Console.BackgroundColor = ConsoleColor.DarkRed;
					Console.Write("FALSE");
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" - ");
				}
			}
			if(Term){
				Console.BackgroundColor = ConsoleColor.Black;
				Console.Write("{0}: ",Description);
				if(Status){
					Console.ForegroundColor = ConsoleColor.DarkGreen;
					Console.Write(A);
					Console.ForegroundColor = ConsoleColor.Gray;
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" ? ");
					Console.ForegroundColor = ConsoleColor.DarkGreen;
					Console.WriteLine(B);
				}
				else{
					Console.ForegroundColor = ConsoleColor.DarkRed;
					Console.Write(A);
					Console.ForegroundColor = ConsoleColor.Gray;
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" ? ");
					Console.ForegroundColor = ConsoleColor.DarkRed;
					Console.WriteLine(B);
				}
			}
			Console.ForegroundColor = ConsoleColor.Gray;
			Console.BackgroundColor = ConsoleColor.Black;
			return Status;
		}
		/// <summary>
		/// Enum values compare by their underlying value, and Console.Write prints the member name
		/// for a named value.
		/// </summary>
		public static bool Result(string Description, MP3.Tagging.ID3v1TagVersion A, MP3.Tagging.ID3v1TagVersion B, bool Term){
			bool Status = false;
			if(A == B){
				Status = true;
				if(Term){
					Console.BackgroundColor = ConsoleColor.DarkGreen;
					Console.Write("OK");
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write("    - ");
				}
			}
			else{
				Status = false;
				if(Term){
					Console.BackgroundColor = ConsoleColor.DarkRed;
					Console.Write("FALSE");
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" - ");
				}
			}
			if(Term){
				Console.BackgroundColor = ConsoleColor.Black;
				Console.Write("{0}: ",Description);
				if(Status){
					Console.ForegroundColor = ConsoleColor.DarkGreen;
					Console.Write(A);
					Console.ForegroundColor = ConsoleColor.Gray;
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" ? ");
					Console.ForegroundColor = ConsoleColor.DarkGreen;
					Console.WriteLine(B);
				}
				else{
					Console.ForegroundColor = ConsoleColor.DarkRed;
					Console.Write(A);
					Console.ForegroundColor = ConsoleColor.Gray;
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" ? ");
					Console.ForegroundColor = ConsoleColor.DarkRed;
					Console.WriteLine(B);
				}
			}
			Console.ForegroundColor = ConsoleColor.Gray;
			Console.BackgroundColor = ConsoleColor.Black;
			return Status;
		}
		/// <summary>
		/// Same body as the ID3v1 overload, for the ID3v2TagVersion enum; keep it in step with the
		/// other four.
		/// </summary>
		public static bool Result(string Description, MP3.Tagging.ID3v2TagVersion A, MP3.Tagging.ID3v2TagVersion B, bool Term){
			bool Status = false;
			if(A == B){
				Status = true;
				if(Term){
					Console.BackgroundColor = ConsoleColor.DarkGreen;
					Console.Write("OK");
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write("    - ");
				}
			}
			else{
				Status = false;
				if(Term){
					Console.BackgroundColor = ConsoleColor.DarkRed;
					Console.Write("FALSE");
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" - ");
				}
			}
			if(Term){
				Console.BackgroundColor = ConsoleColor.Black;
				Console.Write("{0}: ",Description);
				if(Status){
					Console.ForegroundColor = ConsoleColor.DarkGreen;
					Console.Write(A);
					Console.ForegroundColor = ConsoleColor.Gray;
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" ? ");
					Console.ForegroundColor = ConsoleColor.DarkGreen;
					Console.WriteLine(B);
				}
				else{
					Console.ForegroundColor = ConsoleColor.DarkRed;
					Console.Write(A);
					Console.ForegroundColor = ConsoleColor.Gray;
					Console.BackgroundColor = ConsoleColor.Black;
					Console.Write(" ? ");
					Console.ForegroundColor = ConsoleColor.DarkRed;
					Console.WriteLine(B);
				}
			}
			Console.ForegroundColor = ConsoleColor.Gray;
			Console.BackgroundColor = ConsoleColor.Black;
			return Status;
		}
	}
}
