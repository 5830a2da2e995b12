/*
 * Shows a square button whose icon is loaded from resources by name, at a pixel size tied to the
 * button size. ButtonSize sets the control size through GetCurrentSize and the icon size through
 * Size2Int. Changing ButtonSize reassigns ImageName, so the icon is loaded again at the new size.
 * OnResize snaps every resize back to the size GetCurrentSize gives, and SetSize routes outside
 * size requests through ButtonSize. When TextBeforeImage is on, OnPaint draws the text again,
 * centred, over what the base class painted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using IXVONO.Controls.Common;
using IXVONO.Controls.Interface;

namespace IXVONO.Controls
{
    /// <summary>
    /// Przycisk o stałym rozmiarze z ikoną ładowaną z zasobów.
    /// </summary>
    [Designer(typeof(Design.ICButton50Designer))]
    [DefaultEvent("Click"), DefaultProperty("Text")]
    class ICButton50 : ICButton, IPanelMenuItem
  {
        string _icon = string.Empty;
        bool _textBeforeImage = false;
        /// <summary>
        /// Starts at Size50, which the constructor turns into a 50 by 50 control and Size2Int turns
        /// into 48-pixel icons.
        /// </summary>
        DefaultControlSize _buttonSize = DefaultControlSize.Size50;


        #region Public Properties
        /// <summary>
        /// Wyświetlanie tekstu przed obrazkiem. Działa wyłącznie przy ustawieniu 'Appearance.ImageLocation == MiddleCenter'.
        /// </summary>
        [Category("Extended behavior"),DefaultValue(false),
            Description("Wyświetlanie tekstu przed obrazkiem. Działa wyłącznie przy ustawieniu 'Appearance.ImageLocation == MiddleCenter'.")]
        public bool TextBeforeImage
        {
            get { return _textBeforeImage; }
            set
            {
                _textBeforeImage = value;
                // Repaints at once so OnPaint applies the new setting.
                Refresh();
            }
        }

        

        /// <summary>
        /// <para> Nazwa ikony ładowanej z assembly IXVONO.Common. 
        /// Poprawny format nazwy to 'IXVONO.DeveloperTeam\notes'. 
        /// <b>Uwaga! </b>
        /// Nazwa ikony nie powinna zawierać suffixu! 
        /// Wielkość liter jest istotna! 
        /// Ikona wyświetlana jest w wyłącznie trybie runtime. </para>
        /// </summary>
        [Category("Extended behavior"), DefaultValue(""),
            Description("Nazwa ikony ładowanej z assembly IXVONO.Common. Poprawny format nazwy to 'IXVONO.DeveloperTeam\\notes'. Uwaga! Nazwa ikony nie powinna zawierać suffixu! Wielkość liter jest istotna! Ikona wyświetlana jest w wyłącznie trybie runtime.")]
        public virtual string ImageName
        {
            get { return _icon; }
            set
            {
                _icon = value;
                // A null or empty name leaves the current Image as it is; only a non-empty name
                // triggers a load.
                if (_icon != null && string.Empty != _icon)
                {
                    // Size2Int picks the icon edge from ButtonSize, so the name has to be assigned
                    // again after a size change to get the matching icon.
                    Image = IXVONO.Tools.Resources.LoadImage(_icon,Size2Int());
                    Refresh();
                }

            }
        }

        /// <summary>
        /// Sterowanie rozmiarem buttona.
        /// </summary>
        [Category("Extended behavior"),DefaultValue(DefaultControlSize.Size50),
            Description("Sterowanie rozmiarem buttona.")]
        public DefaultControlSize ButtonSize
        {
            get { return _buttonSize; }
            set
            {
                // Skipping equal values avoids resizing and reloading the icon for nothing.
                if (_buttonSize != value)
                {
                    _buttonSize = value;
                    // The size is set before the icon is reloaded, so both follow the same
                    // ButtonSize.
                    Size = GetCurrentSize();
                    ImageName = ImageName;//przeładowanie ikony w nowym rozmiarze
                    Refresh();
                }
            }
        }

        #endregion Public Properties
        

        #region Construktor
        /// <summary>
        ///Konstruktor
        /// </summary>
        public ICButton50()
        {
            // Applies the default Size50, giving a 50 by 50 control from the start.
            Size = GetCurrentSize();
        }
        #endregion Construktor
        
        #region Events methods


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The extra text is drawn only when the image sits at MiddleLeft; for any other
            // location the base painting is all there is.
            if (TextBeforeImage && Image != null && ImageLocation == DevExpress.XtraEditors.ImageLocation.MiddleLeft)
            {
                // Copies the control font's name, size and style for measuring and drawing the
                // text.
                Font currentFont = new Font(Font.Name, Font.Size, Font.Style);

                SolidBrush solidBrush = new SolidBrush(ForeColor);

                e.Graphics.DrawString(Text, currentFont, solidBrush, TextDrawPoint(e.Graphics, currentFont));
            }
        }

        private Point TextDrawPoint(Graphics graphics, Font font)
        {
            SizeF sizeF = graphics.MeasureString(Text, font);

            // Centres the measured text. Width / 2 is integer division, so for Width 35 and text
            // 20 pixels wide, x = 17 - 10 = 7.
            int x = Convert.ToInt32(Width / 2 - (sizeF.Width / 2));
            int y = Convert.ToInt32(Height / 2 - (sizeF.Height / 2));

            return new Point(x, y);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Runs the ImageName setter again once the control is created, so a name assigned
            // earlier is loaded at the current size.
            if (ImageName != null && string.Empty != ImageName)
            {
                ImageName = ImageName;
                Refresh();
            }
        }

        private int Size2Int()
        {
            // Size50 gives 48-pixel icons; every other size, Size35 included, gives 32.
            if (ButtonSize == DefaultControlSize.Size50)
                return 48;
            else return 32;
        }

        private Size GetCurrentSize()
        {
            switch (ButtonSize)
            {
                case DefaultControlSize.Size35:
                    return new Size(35, 35);
                case DefaultControlSize.Size50:
                    return new Size(50, 50);
                default:
                    // A size with no case of its own keeps the control's current Size.
                    return Size;
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            // Puts each resize back to the fixed size for ButtonSize, so layout or designer
            // resizing of a 35 or 50 button is undone.
            Size = GetCurrentSize();
            base.OnResize(e);
        }

        public override void SetSize(DefaultControlSize itemSize)
        {
            // Goes through ButtonSize so that size, icon and repaint change together.
            ButtonSize = itemSize;
        }

        #endregion //Events


    }
}
