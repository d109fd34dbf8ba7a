// Named by usings in the agents; no type of theirs is used.
namespace ZenreTix.WebApi.Net { }
namespace ZenreTix.WebApi.Services { }
namespace ZenreTix.WebApi.Config { }
namespace ZenreTix.WebApi.Client { }
