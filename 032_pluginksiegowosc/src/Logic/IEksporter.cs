/*
 * Exporter contract: build T from parameters, then write it to a file.
 */
using plugin_ksiegowosc.DTO;

namespace plugin_ksiegowosc.Logic
{
	public interface IEksporter<T>
	{
		T Eksport(EksportParametry par);
		void Zapisz(T dane, string file);
	}
}
