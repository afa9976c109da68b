namespace App.Configuration
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class AppComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerHidden()]
        public AppComputer() : base()
        {
        }
    }

    // VB の My モジュール
    internal static class MyProject
    {
        internal static class Application
        {
            internal static class Info
            {
                internal static string DirectoryPath
                {
                    get { return global::System.Windows.Forms.Application.StartupPath; }
                }
            }
        }

        internal static class Forms
        {
            private static global::App.MainForm mainForm;

            internal static global::App.MainForm MainForm
            {
                get
                {
                    if (mainForm == null || mainForm.IsDisposed)
                    {
                        mainForm = new global::App.MainForm();
                    }
                    return mainForm;
                }
            }
        }

        [global::System.STAThread]
        internal static void Main()
        {
            global::System.Windows.Forms.Application.Run(Forms.MainForm);
        }
    }
}
