/*
 * Query input for the ApiA user list: ParameterOne is the substring that user names must contain.
 */
namespace ApiA
{
    public class ApiAListInputDto
    {
        public string ParameterOne { get; set; }
    }
}
