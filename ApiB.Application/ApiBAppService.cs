/*
 * Exposes an application service that forwards a list request to the ApiA service and returns its
 * strings unchanged.
 */
using ApiA;
using ApiB.Localization;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ApiB
{
    public class ApiBAppService : ApplicationService
    {
        readonly private IApiAAppService _apiAAppService;

        public ApiBAppService(IApiAAppService apiAAppService)
        {
            _apiAAppService = apiAAppService;
            LocalizationResource = typeof(ApiBResource);
        }

        public async Task<List<string>> GetAListAsync()
        {
            // Always sends the fixed value "one" as ParameterOne, taking no input from the caller.
            return await _apiAAppService.GetListAsync(new ApiAListInputDto
            {
                ParameterOne = "one",
            });
        }
    }
}
