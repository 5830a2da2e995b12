/*
 * Contract mapping either a DokN or a RacN record into a Dokument.
 */
using plugin_ksiegowosc.Model.Advantec;

namespace plugin_ksiegowosc.Logic.Advantec
{
	public interface IDocumentMaper
	{
		Dokument MapToDokument(DTO.DokN r);
		Dokument MapToDokument(DTO.RacN r);
	}
}
