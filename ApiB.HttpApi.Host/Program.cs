/*
 * Hosts ApiB: registers and initializes ApiB's application module, then serves one GET route
 * backed by ApiBAppService.
 */
using ApiB;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

var builder = WebApplication.CreateBuilder(args);
var abpApplication = await builder.Services.AddApplicationAsync<ApiBApplicationModule>();
var app = builder.Build();
await abpApplication.InitializeAsync(app.Services);
// The service comes from the container; BackendTests expects this route to return the names anyone
// and someone that ApiA lists.
app.MapGet("/api/app/api-b/a-list", (ApiBAppService service) => service.GetAListAsync());
app.Run();
