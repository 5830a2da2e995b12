namespace SyroZa.Entities.Estimate
{
    /// <summary>
    /// Rodzaj operacji
    /// </summary>
    public enum PozycjaWycenyRodzajOperacji
    {
        /// <summary>
        /// Operacja pochodzi z vivid - zachowuje się jak normalna operacja w SAFO
        /// </summary>
        OperacjaVivid,

        /// <summary>
        /// Operacja wlasna - np. podstawny serwis - czas operacji nie zalezy od ilosci oleju i filtrow
        /// </summary>
        OperacjaWlasna,

        /// <summary>
        /// Operacja ad hoc - czas i cena wpisywany recznie
        /// </summary>
        OperacjaAdHoc,

        /// <summary>
        /// Operacja vivid bazowo, ale moze byc wczesniej na celu zmiana czasu operacji
        /// </summary>
        OperacjaVividWlasnyCzas
    }
}
