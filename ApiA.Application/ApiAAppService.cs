/*
 * Answers the ApiA list query by filtering stored users through the injected repository and
 * returning only their names.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ApiA.Users;
using Volo.Abp.Application.Services;
using Volo.Abp.Domain.Repositories;

namespace ApiA
{
    public class ApiAAppService : ApplicationService, IApiAAppService
    {
        private readonly IRepository<AppUser, Guid> _userRepository;

        public ApiAAppService(IRepository<AppUser, Guid> userRepository)
        {
            _userRepository = userRepository;
        }

        public async Task<List<string>> GetListAsync(ApiAListInputDto input)
        {
            // The filter goes to the repository as an expression, so with ParameterOne "one" the
            // rows someone and anyone match and admin does not; the order is whatever the store
            // returns.
            var users = await _userRepository.GetListAsync(u => u.UserName.Contains(input.ParameterOne));
            return users.ConvertAll(u => u.UserName);
        }
    }
}
