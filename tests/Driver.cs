using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

// Reaches the private controls and handlers of a form, and answers its modal dialogs.
static class Driver
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public static object field(object o, string name)
    {
        for (Type t = o.GetType(); ; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, Private | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (f != null)
                return f.GetValue(o);
        }
    }

    public static T get<T>(object o, string name)
    {
        return (T)field(o, name);
    }

    public static object call(object o, string name, params object[] args)
    {
        Type t = o.GetType();
        MethodInfo m = null;
        for (; m == null; t = t.BaseType)
            m = t.GetMethod(name, Private | BindingFlags.DeclaredOnly);
        return m.Invoke(o, args);
    }

    // Runs answer on the next modal dialog (a message box, a file dialog, an editor dialog) once it is shown.
    public static void whenModal(Action<Form> answer)
    {
        Timer timer = new Timer();
        timer.Interval = 100;
        timer.Tick += delegate {
            foreach (Form f in Application.OpenForms)
                if (f.Modal && f.Visible)
                {
                    timer.Stop();
                    answer(f);
                    return;
                }
        };
        timer.Start();
    }

    // Picks path in the file dialog that opens next. The dialog starts in path's folder, which must hold no
    // pictures (Mono's file dialog hangs when it closes while it still makes their thumbnails).
    // then, if given, answers the modal dialog that comes after it.
    public static void chooseFile(FileDialog dialog, string path, Action<Form> then = null)
    {
        dialog.InitialDirectory = Path.GetDirectoryName(path);
        whenModal(delegate {
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = path;
            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
            if (then != null)
                whenModal(then);
        });
    }
}
