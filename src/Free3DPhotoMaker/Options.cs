/*
 * A Windows Forms options dialog built on OptionsFormBase, with a language drop-down, a multi-core
 * checkbox, an Apply button and a reset-to-defaults button, whose text and layout come from the
 * form's resources. The constructor builds the controls and then calls the base Init. The base
 * class reaches the language list through GetLanguageCombo. SetControlValues copies the
 * UseMultiCore setting from provider into the checkbox, and RememberControlValues writes it back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlnoZa.DialogForms;

namespace Free3DPhotoMaker
{
    public class Options : OptionsFormBase
    {
        #region IContainer _components

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer _components = null;

        private System.Windows.Forms.Button _btnDefaultSettings;
        private System.Windows.Forms.ComboBox _cbLanguages;
        private System.Windows.Forms.Label _labelLanguage;
        private System.Windows.Forms.CheckBox _checkBoxMultiCore;
        private System.Windows.Forms.Label _labelMultiCore;
        /// <summary>
        /// Its DialogResult is OK, so clicking it closes a modally shown dialog with an OK result;
        /// it has no Click handler of its own.
        /// </summary>
        private System.Windows.Forms.Button _btnApply;
        private System.Windows.Forms.Label _labelAbout;
        private System.Windows.Forms.Panel _panelLanguage;
        private System.Windows.Forms.Panel _panelButtons;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            // The base disposal also releases the child controls added to the form.
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent ()

        /// <summary>
        /// Required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
            this._btnDefaultSettings = new System.Windows.Forms.Button();
            this._cbLanguages = new System.Windows.Forms.ComboBox();
            this._labelLanguage = new System.Windows.Forms.Label();
            this._checkBoxMultiCore = new System.Windows.Forms.CheckBox();
            this._labelMultiCore = new System.Windows.Forms.Label();
            this._btnApply = new System.Windows.Forms.Button();
            this._labelAbout = new System.Windows.Forms.Label();
            this._panelLanguage = new System.Windows.Forms.Panel();
            this._panelButtons = new System.Windows.Forms.Panel();
            this._panelLanguage.SuspendLayout();
            this._panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnDefaultSettings
            // 
            resources.ApplyResources(this._btnDefaultSettings, "_btnDefaultSettings");
            this._btnDefaultSettings.Name = "_btnDefaultSettings";
            this._btnDefaultSettings.UseVisualStyleBackColor = true;
            this._btnDefaultSettings.Click += new System.EventHandler(this.BtnDefaultSettingsClick);
            // 
            // _cbLanguages
            // 
            this._cbLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this._cbLanguages, "_cbLanguages");
            this._cbLanguages.FormattingEnabled = true;
            this._cbLanguages.Name = "_cbLanguages";
            // 
            // _labelLanguage
            // 
            resources.ApplyResources(this._labelLanguage, "_labelLanguage");
            this._labelLanguage.Name = "_labelLanguage";
            // 
            // _checkBoxMultiCore
            // 
            resources.ApplyResources(this._checkBoxMultiCore, "_checkBoxMultiCore");
            this._checkBoxMultiCore.Name = "_checkBoxMultiCore";
            this._checkBoxMultiCore.UseVisualStyleBackColor = true;
            // 
            // _labelMultiCore
            // 
            resources.ApplyResources(this._labelMultiCore, "_labelMultiCore");
            this._labelMultiCore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._labelMultiCore.Name = "_labelMultiCore";
            // 
            // _btnApply
            // 
            this._btnApply.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this._btnApply, "_btnApply");
            this._btnApply.Name = "_btnApply";
            this._btnApply.UseVisualStyleBackColor = true;
            // 
            // _labelAbout
            // 
            resources.ApplyResources(this._labelAbout, "_labelAbout");
            this._labelAbout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._labelAbout.Name = "_labelAbout";
            // 
            // _panelLanguage
            // 
            this._panelLanguage.Controls.Add(this._cbLanguages);
            this._panelLanguage.Controls.Add(this._labelLanguage);
            resources.ApplyResources(this._panelLanguage, "_panelLanguage");
            this._panelLanguage.Name = "_panelLanguage";
            // 
            // _panelButtons
            // 
            this._panelButtons.Controls.Add(this._btnDefaultSettings);
            this._panelButtons.Controls.Add(this._btnApply);
            resources.ApplyResources(this._panelButtons, "_panelButtons");
            this._panelButtons.Name = "_panelButtons";
            // 
            // Options
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._panelButtons);
            this.Controls.Add(this._panelLanguage);
            this.Controls.Add(this._labelAbout);
            this.Controls.Add(this._labelMultiCore);
            this.Controls.Add(this._checkBoxMultiCore);
            this.Name = "Options";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this._panelLanguage.ResumeLayout(false);
            this._panelLanguage.PerformLayout();
            this._panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Options(Form parent) : base(parent)
        {
            // Every control field stays null until this call, so it must come before Init;
            // otherwise GetLanguageCombo would hand back null.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Implement this to return the Language combobox of your Options dialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override ComboBox GetLanguageCombo()
        {
            return this._cbLanguages;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void SetControlValues()
        {
            // Fills the checkbox from the stored setting, so the dialog opens showing the current
            // value.
            _checkBoxMultiCore.Checked = provider.GetBool(Configuration.UseMultiCore);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void RememberControlValues()
        {
            // Copies the checkbox state back into provider under the same UseMultiCore key that
            // SetControlValues reads.
            provider.Set(Configuration.UseMultiCore, _checkBoxMultiCore.Checked);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BtnDefaultSettingsClick(object sender, EventArgs e)
        {
            // Brings every setting, the language included, back to its default.
            OnDefaultSettingsClick();
        }
    }
}
