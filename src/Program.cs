/*
 * Builds the host from the HTTP API module with JWT bearer authentication, initializes modules on
 * the built services, then maps controllers.
 */
using EvviRel.BranchAuthorityManagement;

var builder = WebApplication.CreateBuilder(args);
var application = builder.Services.AddApplication<BranchAuthorityManagementHttpApiModule>();
builder.Services.AddAuthentication().AddJwtBearer();

var app = builder.Build();
application.Initialize(app.Services);
app.MapControllers();
app.Run();
