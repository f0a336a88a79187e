/*
 * An empty AutoMapper profile, so scanning it registers no mappings.
 */
using AutoMapper;

namespace ApiB
{
    public class ApiBApplicationAutoMapperProfile : Profile
    {
        public ApiBApplicationAutoMapperProfile()
        {

        }
    }
}
