/*
 * Reads and rewrites text files either as whole strings or by 1-based line number. Each method
 * opens and closes its own reader or writer, so no state is kept between calls. All of them use
 * Encoding.Default, so text written by one method reads back the same through the others. A
 * missing file reads as empty: ReadFile and ReadLine return an empty string, FindLine returns 0
 * and DeleteLine does nothing, while WriteFile, Append and WriteLine create the file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace Cyvolor
{
    internal class clsTextFile
    {
        internal static string ReadFile(string sFilename)
        {
            string myresult = "";

            if (System.IO.File.Exists(sFilename))
            {
                StreamReader myfile = new StreamReader(sFilename, System.Text.Encoding.Default);
                myresult = myfile.ReadToEnd();
                myfile.Close();
            }
            return myresult;
        }
        internal static void WriteFile(string sFilename, string sLines)
        {
            // Passing false truncates any existing content, while Append below passes true to add
            // to the end.
            StreamWriter myfile = new StreamWriter(sFilename, false, System.Text.Encoding.Default);
            myfile.Write(sLines);
            myfile.Close();
        }
        internal static void Append(string sFilename, string sLines)
        {
            StreamWriter myfile = new StreamWriter(sFilename, true, System.Text.Encoding.Default);
            myfile.Write(sLines);
            myfile.Close();
        }
        internal static string ReadLine(string sFilename, int iLine)
        {
            string myresult = "";
            float mycounter = 0;

            if (System.IO.File.Exists(sFilename))
            {
                StreamReader myfile = new StreamReader(sFilename, System.Text.Encoding.Default);
                // Reads at most iLine lines and keeps only the last one read, which makes iLine
                // 1-based; an iLine of zero or less reads nothing and yields an empty string.
                while (!myfile.EndOfStream && mycounter < iLine)
                {
                    mycounter++;
                    myresult = myfile.ReadLine();
                }

                myfile.Close();
                // If the file ran out first, the last line read is dropped. For example, with
                // three lines and iLine 5, the counter stops at 3 and an empty string is returned.
                if (mycounter < iLine)
                {
                    myresult = "";
                }
            }
            return myresult;
        }
        internal static int FindLine(string sFilename, string Suchstring)
        {
            int myResult = 0;

            if (System.IO.File.Exists(sFilename))
            {
                StreamReader myfile = new StreamReader(sFilename, System.Text.Encoding.Default);
                while (!myfile.EndOfStream)
                {
                    myResult++;
                    // The counter rises before the test, so the first matching line reports its
                    // 1-based number; the search stops at that first match.
                    if (myfile.ReadLine().StartsWith(Suchstring))
                    {
                        myfile.Close();
                        return myResult;
                    }
                }

                // Reaching the end without a match yields 0, the same value as for a missing file.
                myResult = 0;
                myfile.Close();
            }
            return myResult;
        }
        internal static void DeleteLine(string sFilename, string Suchstring)
        {
            if (System.IO.File.Exists(sFilename))
            {
                System.Text.StringBuilder myText = new System.Text.StringBuilder();

                foreach (string line in System.IO.File.ReadAllLines(sFilename, System.Text.Encoding.Default))
                {
                    if (!line.StartsWith(Suchstring))
                    {
                        // AppendLine ends each kept line with Environment.NewLine, so the
                        // rewritten file uses that ending throughout, including after its last
                        // line.
                        myText.AppendLine(line);
                    }
                }
                System.IO.File.WriteAllText(sFilename, myText.ToString(), System.Text.Encoding.Default);
            }
        }
        internal static void WriteLine(string sFilename, int iLine, string sLines, bool bReplace)
        {
            string myresult = "";
            string[] mylines = { "\r\n" };

            if (System.IO.File.Exists(sFilename))
            {
                StreamReader myfile = new StreamReader(sFilename, System.Text.Encoding.Default);
                myresult = myfile.ReadToEnd();
                myfile.Close();
            }

            // Splitting on CRLF turns a missing or empty file into one empty element and a
            // trailing CRLF into an empty last element; both count as existing lines in the test
            // below.
            string[] myarray = myresult.Split(mylines, StringSplitOptions.None);

            if (myarray.Length >= iLine)
            {
                if (!bReplace)
                {
                    // Without bReplace, the new text is inserted before the target line and pushes
                    // it down by one; with bReplace, the line is overwritten.
                    myarray[iLine - 1] = sLines + "\r\n" + myarray[iLine - 1];
                }
                else
                {
                    myarray[iLine - 1] = sLines;
                }
                myresult = "";
                for (int i = 0; i < myarray.Length - 1; i++)
                {
                    myresult += myarray[i] + "\r\n";
                }

                // The last element gets no CRLF, so the file keeps or lacks its final line break
                // as it did before.
                myresult += myarray[myarray.Length - 1];
            }
            else
            {
                // Past the end, CRLFs are added until sLines lands on line iLine. For "a\r\nb"
                // (two elements) and iLine 4, two breaks give the lines a, b, an empty line, then
                // sLines.
                for (int i = 0; i < iLine - myarray.Length; i++)
                {
                    myresult += "\r\n";
                }
                myresult += sLines;
            }

            StreamWriter myfile2 = new StreamWriter(sFilename, false, System.Text.Encoding.Default);
            myfile2.Write(myresult);
            myfile2.Close();
        }
    }
}
