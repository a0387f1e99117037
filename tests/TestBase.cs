using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pub_Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test runs as a program in a new, empty folder that holds only Pub_Class.ini, so the ini
/// files a test writes start afresh. The database is the one db/start.sh serves, with
/// example/sample.sql loaded.
/// </summary>
public abstract class TestBase : IDisposable
{
    private readonly string sAppPath = Path.Combine(Path.GetTempPath(), "pub_control_test_" + Guid.NewGuid().ToString("N"));

    protected TestBase()
    {
        Directory.CreateDirectory(sAppPath);
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pub_Class.ini"), Path.Combine(sAppPath, "Pub_Class.ini"));
        ClsPub.AppPath = sAppPath;
        ClsPub.CurUserName = "tester";
    }

    public void Dispose()
    {
        Directory.Delete(sAppPath, true);
    }

    protected static T Field<T>(object oForm, string sName)
    {
        return (T)oForm.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(oForm);
    }

    // Raises an event the way a user's action does, through the control's protected On… method.
    protected static void Raise(Control oControl, string sMethod, EventArgs e)
    {
        MethodInfo oMethod = null;
        for (Type t = oControl.GetType(); oMethod == null; t = t.BaseType)
        {
            oMethod = t.GetMethod(sMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null);
        }
        oMethod.Invoke(oControl, new object[] { e });
    }

    protected static void Enter(TextBox oBox)
    {
        Raise(oBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));
    }

    protected static void ClickNode(TreeView oTree, TreeNode oNode)
    {
        Raise(oTree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(oNode, MouseButtons.Left, 1, 0, 0));
    }

    // Shows the form and runs its message loop until the condition holds or five seconds pass.
    protected static void Show(Form oForm, Func<bool> fDone = null)
    {
        if (!oForm.Visible)
        {
            oForm.Show();
        }
        DateTime dEnd = DateTime.Now.AddSeconds(5);
        do
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        while (fDone != null && !fDone() && DateTime.Now < dEnd);
    }
}
