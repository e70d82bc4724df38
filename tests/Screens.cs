using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Reaches a screen's controls and handlers as the user does, and answers its message boxes.
/// </summary>
static class Screens
{
    const BindingFlags Member = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

    public static T Get<T>(object form, string field)
    {
        return (T)form.GetType().GetField(field, Member).GetValue(form);
    }

    /// <summary>Runs an event handler such as btnOK_Click.</summary>
    public static void Click(object form, string handler)
    {
        MethodInfo method = form.GetType().GetMethod(handler, Member);
        object[] args = method.GetParameters().Length == 0 ? null : new object[] { form, EventArgs.Empty };
        try
        {
            method.Invoke(form, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    /// <summary>
    /// Runs the action and answers OK to each message box it opens; returns their texts.
    /// </summary>
    public static List<string> AnswerMessages(Action action)
    {
        var texts = new List<string>();
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EachOpenForm()))
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", Member).GetValue(f));
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            action();
        }
        return texts;
    }

    static IEnumerable<Form> EachOpenForm()
    {
        foreach (Form f in Application.OpenForms)
        {
            yield return f;
        }
    }
}
