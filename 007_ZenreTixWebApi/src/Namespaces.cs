// Named by usings in the agents and requests; no type of theirs is used.
namespace ZenreTix.WebApi.Internal { }
namespace ZenreTix.WebApi.Net { }
namespace ZenreTix.WebApi.Services { }
namespace ZenreTix.WebApi.Config { }
