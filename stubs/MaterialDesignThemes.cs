// Stand-in for the MaterialDesignThemes package, which the package registries here don't serve:
// only the controls and members the program uses, as plain WPF controls.
using System.Windows;
using System.Windows.Controls;

namespace MaterialDesignThemes.Wpf
{
    public class DialogHost : ContentControl { }

    public class SnackbarMessage : ContentControl { }

    /// <summary>Shows its Message while it is active.</summary>
    public class Snackbar : ContentControl
    {
        public Snackbar() { IsActive = false; }

        public SnackbarMessage Message
        {
            get { return Content as SnackbarMessage; }
            set { Content = value; }
        }

        public bool IsActive
        {
            get { return Visibility == Visibility.Visible; }
            set { Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }
    }
}
