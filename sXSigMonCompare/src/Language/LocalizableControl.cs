using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace sXSigMonCompare.Language
{
    /// <summary>
    /// Supports a setting the caption of the DX controls by assigning a localized variable. The localized variable name is defined as: {EditName}.Properties.Caption. 
    /// </summary>
    public class LocalizableControl
    {
        private readonly Control _control;
        private readonly ComponentResourceManager _resourceManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizableControl"/> class.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="resourceManager">The resource manager.</param>
        public LocalizableControl(Control control, ComponentResourceManager resourceManager)
        {
            _control = control;
            _resourceManager = resourceManager;
        }


        /// <summary>
        /// Applies the resources to current and container child controls.
        /// </summary>
        /// <param name="lang">The lang.</param>
        public void ApplyResources(CultureInfo lang)
        {
            // Captions of every BaseEdit in the whole subtree are set first, from resource keys
            // named {Name}.Properties.Caption.
            LocalizeDxEdits(_control.Controls, lang);

            foreach (Control control in _control.Controls)
            {
                // Bindings are taken off before resource values are written, and the same Binding
                // objects are re-added afterwards, so switching language leaves them attached to
                // the control.
                Binding[] backupedBindings = BackupBindings(control);

                LocalizableControl childLocalizer = new LocalizableControl(control, _resourceManager);
                childLocalizer.ApplyResources(lang);
                _resourceManager.ApplyResources(control, control.Name, lang);

                RestoreBindings(control, backupedBindings);
            }

            // The container itself is localized last, after all of its children.
            _resourceManager.ApplyResources(_control, _control.Name, lang);
        }

        private void LocalizeDxEdits(Control.ControlCollection controls, CultureInfo lang)
        {
            foreach (Control control in controls)
            {
                LocalizeDxEdits(control.Controls, lang);

                var dxEdit = control as BaseEdit;
                if (dxEdit != null)
                {
                    string localizedCaption = _resourceManager.GetString(dxEdit.Name + ".Properties.Caption", lang);
                    // GetString returns null when no such key exists, and the edit then keeps its
                    // current text.
                    if (localizedCaption != null)
                    {
                        dxEdit.Text = localizedCaption;
                    }
                }
            }
        }

        private static Binding[] BackupBindings(Control control)
        {
            // A control without bindings yields an empty array, and nothing is re-added.
            var backupedBindings = new Binding[control.DataBindings.Count];
            control.DataBindings.CopyTo(backupedBindings, 0);
            control.DataBindings.Clear();
            return backupedBindings;
        }

        private static void RestoreBindings(Control childControl, Binding[] backupedBindings)
        {
            foreach (var backupedBinding in backupedBindings)
            {
                childControl.DataBindings.Add(backupedBinding);
            }
        }

    }

}
