/*
 * Holds a date typed into a text box next to a table, and hands the text back either unchanged or
 * reshaped into a six-digit year-month-day string. It also sizes or hides the table from a width
 * string that the host page sets. The width must be assigned before Page_Load runs, because that
 * is when it is copied onto the table's style.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


public class UserControls_DatePicker : System.Web.UI.UserControl
{
    protected HtmlInputText txtDate;
    protected HtmlTable dateTable;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Stays empty unless the host page sets width; the value "0" also hides the table.
    /// </summary>
    private string pWidth="";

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
            string sDate = "";
            if (txtDate.Value.Length >= 10)
            {
                // Assumes the box holds "dd/mm/yyyy": characters 8-9 (last two year digits), 3-4
                // (month) and 0-1 (day) give "yymmdd", e.g. "25/12/2024" becomes "241225". Shorter
                // text is read as "d/M/yyyy"; text that is no such date gives "".
                sDate = txtDate.Value.Substring(8, 2) + txtDate.Value.Substring(3, 2) + txtDate.Value.Substring(0, 2);
            }
            else if (DateTime.TryParseExact(txtDate.Value, "d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime day))
            {
                sDate = day.ToString("yyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            }
            return sDate;
        }
        // Stores the text as given, so any reshaping happens only when the getter reads it back.
        set { txtDate.Value = value; }
    }

    public string FormatedDate
    {
        get
        {
            string sDate = "";
            if (txtDate.Value.Length > 0)
            {
                sDate = txtDate.Value;
            }
            return sDate;
        }
        set { txtDate.Value = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        dateTable.Style["width"] = pWidth;

        // Only the exact string "0" hides the table; "0px" or "0%" leave it visible with that
        // width.
        if (pWidth == "0")
        {
            dateTable.Visible = false;
        }
    }
}
