using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Test helpers: the order-server stand-in on the OmsUrl address, and ways to reach the forms
/// and dialogs the program opens.
/// </summary>
public static class Ui
{
    public const string OmsUrl = "http://localhost:8085/";

    /// <summary>
    /// The in-process server and the refresh timers of every panel the tests opened share the
    /// thread pool; enough threads at once keep the server's work from waiting behind them.
    /// </summary>
    static Ui()
    {
        System.Threading.ThreadPool.SetMinThreads(100, 100);
    }

    public static OmsServer StartServer()
    {
        return new OmsServer(OmsUrl, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "oms-data.txt"));
    }

    /// <summary>
    /// Sends a query to the running server stand-in, as a user would with curl.
    /// </summary>
    public static string Query(string query)
    {
        using (WebClient client = new WebClient())
        {
            client.Encoding = System.Text.Encoding.UTF8;
            return client.DownloadString(OmsUrl + query);
        }
    }

    public static T Find<T>(Control root) where T : Control
    {
        foreach (Control child in root.Controls)
        {
            T found = child as T ?? Find<T>(child);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
    }

    /// <summary>
    /// The main window as the program opens it, shown.
    /// </summary>
    public static TradingForm OpenMainWindow()
    {
        TradingForm form = new TradingForm();
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// Runs the action while a UI timer answers each message box with the given result and hands
    /// every other modal form to onForm once; returns the texts of the message boxes.
    /// </summary>
    public static List<string> WithDialogs(Action action, DialogResult answer = DialogResult.OK, Action<Form> onForm = null)
    {
        List<string> messages = new List<string>();
        HashSet<Form> handled = new HashSet<Form>();
        Timer timer = new Timer();
        timer.Interval = 200;
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && handled.Add(f)).ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(Field<string>(form, "msgbox_text"));
                    form.DialogResult = answer;
                }
                else if (onForm != null)
                {
                    onForm(form);
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
        }
        return messages;
    }

    /// <summary>
    /// Runs the action under the named culture, as on a machine set to it.
    /// </summary>
    public static void InCulture(string name, Action action)
    {
        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(name);
        try
        {
            action();
        }
        finally
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    /// <summary>
    /// Lets the UI run until the condition holds or the seconds pass.
    /// </summary>
    public static bool WaitFor(Func<bool> condition, int seconds)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            if (DateTime.Now > end)
            {
                return false;
            }
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
        }
        return true;
    }
}
