using System.ComponentModel;
using DevExpress.XtraGrid.Registrator;
using IXVONO.Data;

namespace IXVONO.Controls
{
    /// <summary>
    /// Grid z widokiem ICGridViewAdvanced, podpięty do ICBindingSource (źródło danych widoku i jego adaptera).
    /// </summary>
    public class ICGridControlAdvanced : DevExpress.XtraGrid.GridControl
    {
        [Category("Data")]
        [Description("Źródło danych gridu i jego widoku.")]
        public ICBindingSource BindingSource
        {
            get { return this.DataSource as ICBindingSource; }
            set { this.DataSource = value; }
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new ICGridViewAdvancedRegistrator());
        }

        protected override DevExpress.XtraGrid.Views.Base.BaseView CreateDefaultView()
        {
            return CreateView("ICGridViewAdvanced");
        }
    }
}
