/*
 * Create, list, get, update and delete contract, implemented by the customer and vehicle APIs.
 */
using System.Collections.Generic;

namespace SysaLio
{
	public interface IApiCrud<TType>
	{
		TType Add(TType vehicle);		
		List<TType> List();
		TType Get(string id);
		TType Update(TType obj);
		bool Delete(string id);
	}
}
