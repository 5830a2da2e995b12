/*
 * Wraps a SyroZa catalogue CarModel. The constructor creates the inner model, and every property
 * except Years reads and writes straight through to it, so two wrappers never share state.
 */
namespace BrisaTia.Model.Catalogue
{
    public class CarModelWpf
    {
        private SyroZa.Entities.Catalogue.CarModel baseModel;

        public CarModelWpf()
        {
            this.baseModel = new SyroZa.Entities.Catalogue.CarModel();
        }

        public decimal Mar { get { return baseModel.Mar; } set { baseModel.Mar = value; } }
        public string Marnazwa { get { return baseModel.Marnazwa; } set { baseModel.Marnazwa = value; } }
        public decimal Mod { get { return baseModel.Mod; } set { baseModel.Mod = value; } }
        public string Moddatdo { get { return baseModel.Moddatdo; } set { baseModel.Moddatdo = value; } }
        public string Moddatod { get { return baseModel.Moddatod; } set { baseModel.Moddatod = value; } }
        public string Modnazwa { get { return baseModel.Modnazwa; } set { baseModel.Modnazwa = value; } }
        public string Wsk { get { return baseModel.Wsk; } set { baseModel.Wsk = value; } }
        /// <summary>
        /// Years is stored only on this wrapper and is never written into the inner model.
        /// </summary>
        public string Years { get; set; }
    }
}
