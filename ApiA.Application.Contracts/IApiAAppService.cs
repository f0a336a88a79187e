/*
 * A remote-callable contract that lists user names filtered by an input DTO; the ApiA host maps it
 * to a GET route.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ApiA
{
    public interface IApiAAppService : IApplicationService
    {
        Task<List<string>> GetListAsync(ApiAListInputDto input);
    }
}
