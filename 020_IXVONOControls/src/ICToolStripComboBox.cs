/*
 * Fills a ToolStrip combo box with key/value items built from DataRow columns and reads back the
 * selected pair. Items display their value text, and keys can be kept unique on insert. Typed
 * characters are upper-cased before the base box sees them. The container created in
 * InitializeComponent is disposed together with the control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using IXVONO.Data;

namespace IXVONO.Controls
{
    public class ICToolStripComboBox : ToolStripComboBox
    {
        #region members

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region properties

        public string SelectedValue 
        {
            // Needs a selected ICToolStripComboBoxItem: with no selection, or with another item
            // type, the cast or the member access throws.
            get { return ((ICToolStripComboBoxItem)(this.SelectedItem)).Value; }
        }

        public string SelectedKey
        {
            get { return ((ICToolStripComboBoxItem)(this.SelectedItem)).Key; }
        }

        #endregion


        #region constructors

        public ICToolStripComboBox()
        {
            InitializeComponent();
            // Up to 20 entries show in the drop-down at once, and typing suggests matches taken
            // from the list items.
            MaxDropDownItems = 20;
            AutoCompleteSource = AutoCompleteSource.ListItems;
            AutoCompleteMode = AutoCompleteMode.Suggest;
        }

        #endregion


        #region methods

        public void AddItem(DataRow row, 
                            string keyColumn, 
                            string valueColumn, 
                            bool distinctItems)
        {
            // With distinctItems, a row whose key text equals an existing item's Key is skipped
            // without notice. For example, adding two rows with key 7 keeps only the first. Keys
            // compare by exact, case-sensitive string equality.
            if (distinctItems) // sprawdza, czy duplikaty wartości itemu są zabronione
              foreach(ICToolStripComboBoxItem item in this.Items)
                  if(item.Key == row[keyColumn].ToString())
                      return;

            this.Items.Add(new ICToolStripComboBoxItem(row, 
                                                       keyColumn, 
                                                       valueColumn));
        }

        #endregion

        #region custom_methods

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Upper-casing here, before base.OnKeyPress, means the base handler and any KeyPress
            // subscribers get the upper-case character.
            e.KeyChar = Char.ToUpper(e.KeyChar);
            base.OnKeyPress(e);
        }

        #endregion

        #region finalizer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }


    public class ICToolStripComboBoxItem:ToolStripItem
    {
        private string _key;
        private string _value;

        #region properties

        public string Key
        {
            get { return this._key; }
        }

        public string Value
        {
            get { return this._value; }
        }

        #endregion

        /// <summary>
        /// Tworzy item na podstawie datarow
        /// </summary>
        public ICToolStripComboBoxItem(DataRow row, 
                                       string keyColumn, 
                                       string valueColumn)
        {
            // Both cells are converted with ToString, so a DBNull cell becomes an empty string.
            // Name takes the key and Text takes the value.
            this._key = row[keyColumn].ToString();
            this._value = row[valueColumn].ToString();
            Name = _key;
            Text = _value;
        }

        /// <summary>
        /// Tworzy item na podstawie danych.
        /// </summary>
        public ICToolStripComboBoxItem(string key, 
                                       string value)
        {
            // Unlike the DataRow constructor, this one leaves Name and Text unset. The combo box
            // still displays the value through the ToString override below.
            this._key = key;
            this._value = value;
        }

        public override string ToString() { return this._value; }
    }
}
