/*
 * Provides a logout link control: clicking it empties the current session state and sends back
 * script that closes the browser window.
 */
using System;
using System.EnterpriseServices;
using System.Web;
using System.Security;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Xml.XPath;

public class UserControls_logout : UserControl  {
    
    protected global::System.Web.UI.WebControls.LinkButton btnLogout;
    
    /// <summary>
    /// Casts Context.Profile to DefaultProfile, so any other profile type configured for the site
    /// makes this getter throw.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::System.Web.HttpApplication ApplicationInstance {
        get {
            return this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e) {

    }

    /// <summary>
    /// The script is registered while handling the postback and runs once the response reaches the
    /// browser.
    /// </summary>
    protected void btnLogout_Click(object sender, EventArgs e) {
        // Removes every stored item but keeps the session itself and its ID.
        Session.Clear();

        // this is an open window, so close it
        ScriptManager.RegisterClientScriptBlock(this, typeof(string), "new window", "window.close();", true);
    }
}
