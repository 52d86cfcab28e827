using log4net;

/// <summary>
/// Base of the administration pages: gives each page the log it hands to the business layer.
/// </summary>
public class BasePage : System.Web.UI.Page
{
    protected ILog Log
    {
        get { return LogManager.GetLogger(GetType()); }
    }
}
