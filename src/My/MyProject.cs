/*
 * Holds one Computer, one MyApplication and one MyForms for the whole process, created when the
 * class is first used and exposed read-only. MyForms is how forms reach each other: reading a form
 * property returns the same live form each time. That lets a form shown by one handler be found
 * and driven by another, as the tests do.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace Tank_OS.My
{
    // What Visual Basic generates as My.MyProject: the shared Computer, Application and the
    // default instance of each form.
    internal static class MyProject
    {
        private static readonly Computer m_Computer = new Computer();
        private static readonly MyApplication m_Application = new MyApplication();
        private static readonly MyForms m_Forms = new MyForms();

        internal static Computer Computer
        {
            get { return m_Computer; }
        }

        internal static MyApplication Application
        {
            get { return m_Application; }
        }

        internal static MyForms Forms
        {
            get { return m_Forms; }
        }

        // One shared instance per form, made anew once the last one is disposed.
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyForms
        {
            /// <summary>
            /// Each field stays null until its property is first read.
            /// </summary>
            private Form1 m_Form1;
            private Form2 m_Form2;
            private Form3 m_Form3;
            private Form5 m_Form5;
            private Form6 m_Form6;
            private Form7 m_Form7;
            private Form8 m_Form8;
            private Form9 m_Form9;
            private Form10 m_Form10;
            private Form11 m_Form11;
            private Form12 m_Form12;
            private Form13 m_Form13;
            private Form14 m_Form14;
            private Form15 m_Form15;
            private Form16 m_Form16;
            private Form17 m_Form17;
            private Form18 m_Form18;
            private Form19 m_Form19;

            /// <summary>
            /// Every property reads through the same helper, so all forms follow one rule for
            /// reuse.
            /// </summary>
            public Form1 Form1 { get { return Create__Instance__(ref m_Form1); } }
            public Form2 Form2 { get { return Create__Instance__(ref m_Form2); } }
            public Form3 Form3 { get { return Create__Instance__(ref m_Form3); } }
            public Form5 Form5 { get { return Create__Instance__(ref m_Form5); } }
            public Form6 Form6 { get { return Create__Instance__(ref m_Form6); } }
            public Form7 Form7 { get { return Create__Instance__(ref m_Form7); } }
            public Form8 Form8 { get { return Create__Instance__(ref m_Form8); } }
            public Form9 Form9 { get { return Create__Instance__(ref m_Form9); } }
            public Form10 Form10 { get { return Create__Instance__(ref m_Form10); } }
            public Form11 Form11 { get { return Create__Instance__(ref m_Form11); } }
            public Form12 Form12 { get { return Create__Instance__(ref m_Form12); } }
            public Form13 Form13 { get { return Create__Instance__(ref m_Form13); } }
            public Form14 Form14 { get { return Create__Instance__(ref m_Form14); } }
            public Form15 Form15 { get { return Create__Instance__(ref m_Form15); } }
            public Form16 Form16 { get { return Create__Instance__(ref m_Form16); } }
            public Form17 Form17 { get { return Create__Instance__(ref m_Form17); } }
            public Form18 Form18 { get { return Create__Instance__(ref m_Form18); } }
            public Form19 Form19 { get { return Create__Instance__(ref m_Form19); } }

            /// <summary>
            /// Takes the field by reference so it can replace it in place. A null field, or a form
            /// that was disposed (for example by Close after a modeless Show), gets a new instance.
            /// So the next read after closing returns a fresh, unshown form with its controls back
            /// at their defaults.
            /// </summary>
            private static T Create__Instance__<T>(ref T Instance) where T : Form, new()
            {
                // Disposed forms can't be shown again, which is why IsDisposed counts the same as
                // null here.
                if (Instance == null || Instance.IsDisposed)
                {
                    Instance = new T();
                }
                return Instance;
            }
        }
    }
}
