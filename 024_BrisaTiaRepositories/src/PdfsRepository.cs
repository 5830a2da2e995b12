/*
 * Lists and downloads PDF files through the web API's V2 Pdfs actions. Downloaded content is
 * returned as a byte array copied from the response.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PririRix.Extensions;
using BrisaTia.Contracts.Repositories;
using SyroZa.Entities.Query;

namespace BrisaTia.Repositories
{
    public class PdfsRepository : IPdfsRepository
    {
        private IWebApiRepository webapiRepository;

        public PdfsRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }


        public Task<List<string>> GetPdfsList(PdfsListQuery query)
        {
            // The server action called is NewGetPdfsList, not GetPdfsList, and a fifth argument to
            // Post is given as null.
            return this.webapiRepository.Post<List<string>>("V2", "Pdfs", "NewGetPdfsList", query, null);
        }

        public Task<byte[]> GetPdf(string fileName)
        {
            var query = new FileQuery()
            {
                FileName = fileName
            };
            return this.webapiRepository.GetData("V2", "Pdfs", "GetPdf", query)
                .WhenSuccess((data) =>
                {
                    // A null response yields null. Otherwise the bytes are copied into a new
                    // array, and an empty response gives an empty array.
                    if (data != null)
                    {
                        return new MemoryStream(data).ToArray();
                    }
                    return null;
                });
        }
    }
}
