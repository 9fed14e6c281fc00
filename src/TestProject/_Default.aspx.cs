/*
 * Splits the submitted text at page-break blocks and shows each piece in the label under its own
 * numbered heading.
 */
namespace TestProject
{
    using System;

    /// <summary>
    /// _Default 的摘要说明。
    /// </summary>
    public class _Default : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Label lbnewscontent;
        protected System.Web.UI.WebControls.TextBox txtnewsconten;
        protected System.Web.UI.WebControls.Button btnsub;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnsub_Click(object sender, EventArgs e)
        {
            // Matches the HTML-encoded form of a page-break div that wraps a hidden
            // non-breaking-space span, with optional semicolons.
            string pageBreakPattern = @"&lt;div\s+style=&quot;page-break-after:\s+always[;]?&quot;&gt;\s+&lt;span\s+style=&quot;display:\s+none[;]?&quot;&gt;&amp;nbsp;&lt;/span&gt;&lt;/div&gt;";
            // The text is encoded first so it matches the encoded pattern. Text with no break,
            // including empty text, gives one page.
            string[] pages = System.Text.RegularExpressions.Regex.Split(System.Web.HttpUtility.HtmlEncode(txtnewsconten.Text), pageBreakPattern);
            for (int i = 0; i < pages.Length; i++)
            {
                // Each page is decoded back to markup and appended to the label's existing text.
                // Two breaks give headings 1 to 3.
                this.lbnewscontent.Text += "<h1>第" + (i + 1) + "页</h1>" + System.Web.HttpUtility.HtmlDecode(pages[i]);
            }
        }
    }
}
