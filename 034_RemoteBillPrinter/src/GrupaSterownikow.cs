/// <summary>
/// Three-valued setting held in IPrinterSettings.GrupaSterownikow: Stare, Aktualne or Nowe.
/// </summary>
public enum GrupaSterownikow {Stare, Aktualne, Nowe}
