/*
 * Wraps a day-first date text input and its table, returning the text raw or as a six-digit
 * year-month-day string, and sizes or hides the table from a width property when the page loads.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class UserControls_DatePicker1 : System.Web.UI.UserControl
{
    protected HtmlInputText txtDate;
    protected HtmlTable dateTable;

    /// <summary>
    /// Copied into the table's width style on each page load.
    /// </summary>
    private string pWidth = "";
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }

    public string width
    {
        get { return pWidth; }
        set { pWidth = value; }
    }
    public string TextBoxClientID
    {
        get { return txtDate.ClientID; }
    }
    public string date
    {
        get
        {
            string stdDate = "";
            // Ten or more characters are read by position as dd/MM/yyyy, so "25/12/2023" gives
            // "231225"; shorter text such as "5/3/2024" parses to "240305", and anything else
            // yields an empty string.
            if (txtDate.Value.Length >= 10)
               stdDate = txtDate.Value.Substring(8, 2) + txtDate.Value.Substring(3, 2) + txtDate.Value.Substring(0, 2);
            else if (DateTime.TryParseExact(txtDate.Value, "d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime day))
               stdDate = day.ToString("yyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            
            return stdDate;
        }
        set
        {
            // Stores the text as given, without converting from the six-digit form.
            txtDate.Value = value;
        }
    }
    public string FormatedDate
    {
        get
        {
            string stdDate = "";
            if (txtDate.Value.Length > 0)
                stdDate = txtDate.Value;

            return stdDate;
        }
        set
        {
            txtDate.Value = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        dateTable.Style["width"] = pWidth;
        // A width of "0" hides the table.
        if (pWidth == "0")
            dateTable.Visible = false;

    }
}
