using System;
using System.Windows.Forms;
using System.Drawing;

namespace IXVONO.Controls
{
    /// <summary>
    /// Text box of a given type.
    /// </summary>
    /// <typeparam name="T">Internal value type.</typeparam>
    [ToolboxBitmap(typeof(TextBox))]
    public class ICTextBoxGeneric<T> : TextBox
    {

        #region members

        /// <summary>
        /// Holds the last text that converted successfully, so a rejected key press can roll the
        /// box back to it.
        /// </summary>
        private T _value;            // wartość pola
        private bool _processKey;   // litera czy backspace?

        #endregion


        #region constructor

        /// <summary>
        /// Creates ICTextBoxGeneric object of class T.
        /// </summary>
        public ICTextBoxGeneric()
        {
            _value = default(T);
            // For a value type default(T) is never null, so an int box starts with "0"; for a
            // reference type such as string it starts empty.
            Text = (_value == null) ? "" : _value.ToString();
        }

        #endregion


        #region public

        /// <summary>
        /// Gets the value of class <see cref="T"/>.
        /// </summary>
        /// <returns>The value of class <see cref="T"/>.</returns>
        public T Value()
        {
            _value = ConvertValue(Text);
            return _value;
        }

        #endregion


        #region private_methods

        /// <summary>
        /// Sprawdza, czy to liczba, generuje odpowiedź
        /// </summary>
        private T ConvertValue(String textValue)
        {
            T convertedValue = default(T);

            // Empty text yields default(T) instead of letting ChangeType throw on an empty string.
            if (textValue != "")
                convertedValue = (T)Convert.ChangeType(textValue, typeof(T));

            return convertedValue;
        }


        /// <summary>
        /// Czy wpisywany element do controlki jest liczbą.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Every key but Backspace is checked on the following KeyPress; Backspace skips the
            // trial conversion so deleting never gets rejected.
            _processKey = true;
            Keys keyData = e.KeyData;
            if (keyData == Keys.Back)
                _processKey = false;
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            SuspendLayout();
            int selectionStart = this.SelectionStart;
            int selectionLength = this.SelectionLength;

            try
            {
                if (_processKey)
                {
                    // The trial value appends the typed character to the end of the text
                    // regardless of caret position or selection, so it predicts the result only
                    // when typing at the end.
                    string valueToConvert = Text + e.KeyChar.ToString();
                    _value = this.ConvertValue(valueToConvert);
                }
            }
            catch
            {
                // A character that makes the text unconvertible is swallowed and the text is reset
                // to the last good value; with T = int, typing "a" after "12" keeps "12".
                e.Handled = true;
                if (_value.ToString() != Text)
                    Text = _value.ToString();
            }
            finally
            {
                base.OnKeyPress(e);
            }

            // Restores the caret and selection captured before any rollback, because assigning
            // Text moves the caret.
            SelectionStart = selectionStart;
            SelectionLength = selectionLength;
            ResumeLayout();
        }

        #endregion

    }
}
