/*
 * Searches the rows of the main form's feed list for a word, copies matching rows into the search
 * list, and writes one search result out as an HTML page for the form's browser control. Both
 * methods read fixed sub-item columns through the form held in frm. SearchFeed must fill lstSearch
 * before SaveOne reads a row index from it.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace EasyFeed
{
    public class Search
    {
        /// <summary>
        /// The as cast yields null when no form is active or the active one is not a Form1; the
        /// parameterless constructor relies on this value.
        /// </summary>
        Form1 frm = Form.ActiveForm as Form1;

        public Search()
        {
        }

        // On the given window, which may be hidden in the tray and so not the active one
        public Search(Form1 Window)
        {
            frm = Window;
        }

        public void SearchFeed()
        {
            // The text "..." counts as no input, the same as an empty box.
            if (frm.cmbSearch.ControlText == "..." || String.IsNullOrEmpty(frm.cmbSearch.ControlText))
            {
                MessageBox.Show("You have not entered a value to search for!","Error :",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else
            {
                // Clearing first keeps rows from an earlier search out of the results and out of
                // the count reported at the end.
                frm.lstSearch.Items.Clear();

                Int32 RowCount = 0;
                Int32 FeedItemCount;
                FeedItemCount = frm.listView1.Items.Count;
                string SearchWord = frm.cmbSearch.ControlText;
                
                for (RowCount = 0; RowCount != FeedItemCount; RowCount++)
                {
                    // This stays -1 when title searching is off, so only the description decides
                    // the match.
                    Int32 TitleMatch = -1;
                    string TitleSearchText;
                    if (frm.mnuSearchTitle.Checked == true)
                    {
                        TitleSearchText = frm.listView1.Items[RowCount].SubItems[1].Text;
                        // IndexOf with a string is case-sensitive and culture-aware, so "Feed"
                        // does not match "feed".
                        TitleMatch = TitleSearchText.IndexOf(SearchWord, 0);
                    }

                    string MessageSearchText = frm.listView1.Items[RowCount].SubItems[2].Text;
                    Int32 SearchWordFound = MessageSearchText.IndexOf(SearchWord, 0);
              
                    if (SearchWordFound != -1 || TitleMatch != -1)
                    {
                        // The result row holds empty text, then frm.Title at [1], the item title
                        // at [2], the description at [3], source columns 3 to 7 at [4] to [8], and
                        // frm.Link at [9].
                        ListViewItem ResultItem = frm.lstSearch.Items.Add("", 0);
                        ResultItem.SubItems.Add(frm.Title);
                        ResultItem.SubItems.Add(frm.listView1.Items[RowCount].SubItems[1].Text);
                            
                        if (frm.mnuColorWord.Checked == true)
                        {
                            // Both the text and the word are escaped, so Replace finds the word in
                            // its escaped form. Replace is case-sensitive, so a row matched only
                            // by its title gets no highlight.
                            string ColoredDescription = Form1.HtmlText(frm.listView1.Items[RowCount].SubItems[2].Text).Replace(Form1.HtmlText(SearchWord), " <span style=\"background-color: #FFFF00\">" + Form1.HtmlText(SearchWord) + "</span> ");
                            ResultItem.SubItems.Add(ColoredDescription);
                        }
                        else
                        {
                            ResultItem.SubItems.Add(Form1.HtmlText(frm.listView1.Items[RowCount].SubItems[2].Text));
                        }

                        ResultItem.SubItems.Add(frm.listView1.Items[RowCount].SubItems[3].Text);
                        ResultItem.SubItems.Add(frm.listView1.Items[RowCount].SubItems[4].Text);
                        ResultItem.SubItems.Add(frm.listView1.Items[RowCount].SubItems[5].Text);
                        ResultItem.SubItems.Add(frm.listView1.Items[RowCount].SubItems[6].Text);
                        ResultItem.SubItems.Add(frm.listView1.Items[RowCount].SubItems[7].Text);
                        ResultItem.SubItems.Add(frm.Link);
                    }
                }//For Loop

                if (frm.mnuShowMessageBox.Checked == true)
                {
                    if (frm.lstSearch.Items.Count == 0)
                    {
                        MessageBox.Show("No feed items have matched your search.", "Search Finished :", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show("The word : " + frm.cmbSearch.ControlText + " has been found in " + frm.lstSearch.Items.Count + " feed items, the details have been added to the search list on the left.", "Search Finished :", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        public void SaveOne(Int32 Num)
        {
            // Each call overwrites this one file, so only the latest page exists.
            string Output = Application.StartupPath + "\\Files\\Output.htm";

            if (File.Exists(Output))
            {
                File.Delete(Output);
            }

            using (StreamWriter outfile = new StreamWriter(Output))
            {
                outfile.WriteLine("<html><link href=\"Styles/" + frm.cmbStyle.ControlText + ".css\" type=text/css rel=stylesheet /><body>");

                outfile.WriteLine("<p align=center><font face=Arial size=2><b>" + Form1.HtmlText(frm.lstSearch.Items[Num].SubItems[1].Text) + "</b></p>");

                outfile.WriteLine("<br>");

                // Result column 7 came from source column 6 and becomes the link target, and
                // column 2, the item title, becomes the link text.
                outfile.WriteLine("<p><b><a href=\"" + Form1.HtmlText(frm.lstSearch.Items[Num].SubItems[7].Text) + "\" >" + Form1.HtmlText(frm.lstSearch.Items[Num].SubItems[2].Text) + "</a></b><br>");


                // This column is written without escaping because SearchFeed already escaped it
                // and may have added highlight markup.
                outfile.WriteLine("<p>" + frm.lstSearch.Items[Num].SubItems[3].Text + "</p><br>");

                outfile.WriteLine("<span id=LineBlue1><p align=right>" + "Posted : " + Form1.HtmlText(frm.lstSearch.Items[Num].SubItems[5].Text) + "</span></p>");

                // DateTime.Now is formatted with the current culture.
                outfile.WriteLine("<p align=right><font face=Arial size=1><i>" + "Page Created on : " + System.DateTime.Now + "</font></p>" + "</body></html>");

                // Closing here flushes the file before the browser is told to load it below.
                outfile.Close();

                // These fill Navigate's by-reference arguments: a flags value of 0 and empty
                // strings for the remaining three.
                object Flags = 0;
                object o = "";
                frm.WebBrowser1.Navigate(Output, ref Flags, ref o, ref o, ref o);
            }
        }
    }
}
