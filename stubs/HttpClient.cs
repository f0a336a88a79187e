// Stand-in for Volo.Abp.Http.Client, not served here.
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Http.Client
{
    public class AbpHttpClientModule : AbpModule
    {
    }

    public class HttpClientProxy : DispatchProxy
    {
        private static readonly HttpClient Client = new();

        public string ServiceUrl { get; set; }

        public static Task<T> GetAsync<T>(string url)
        {
            return Client.GetFromJsonAsync<T>(url);
        }

        /// <summary>
        /// Always sends a GET with every property of the arguments as a query pair; ABP's proxies
        /// follow the remote API description for the verb and the binding.
        /// </summary>
        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            var query = args.SelectMany(a => a.GetType().GetProperties(), (a, p) => p.Name + "=" + Uri.EscapeDataString($"{p.GetValue(a)}"));
            return typeof(HttpClientProxy).GetMethod(nameof(GetAsync)).MakeGenericMethod(targetMethod.ReturnType.GenericTypeArguments)
                .Invoke(null, [ServiceUrl + "?" + string.Join("&", query)]);
        }
    }

    public static class ServiceCollectionHttpClientProxyExtensions
    {
        public static IServiceCollection AddHttpClientProxies(
            this IServiceCollection services, Assembly assembly, string remoteServiceConfigurationName, bool asDefaultServices)
        {
            foreach (var type in assembly.GetTypes()
                .Where(t => t.IsInterface && typeof(IRemoteService).IsAssignableFrom(t)))
            {
                services.AddTransient(type, provider =>
                {
                    var proxy = (HttpClientProxy)DispatchProxy.Create(type, typeof(HttpClientProxy));
                    // ABP takes the route from the remote API definition, but here it comes from
                    // the interface name: IApiAAppService becomes BaseUrl + "api/app/api-a".
                    proxy.ServiceUrl = provider.GetRequiredService<IConfiguration>()[$"RemoteServices:{remoteServiceConfigurationName}:BaseUrl"]
                        + "api/app/" + Regex.Replace(Regex.Replace(type.Name, "^I|AppService$", ""), "(?<!^)[A-Z]", "-$0").ToLowerInvariant();
                    return proxy;
                });
            }

            return services;
        }
    }
}
