/*
 * Declares one empty interface per agent area, each extending IDisposable, so code holding an
 * agent through any of them can still release it. A class deriving from AgentBase already
 * satisfies each one through AgentBase.Dispose.
 */
using System;

namespace ZenreTix.WebApi.Agents
{
    // Contracts the agents declare; nothing calls through them beyond Dispose.
    public interface IAppointmentAgent : IDisposable { }
    /// <summary>
    /// Because these interfaces add no members, adding one to any of them would oblige every
    /// implementing class to supply it.
    /// </summary>
    public interface IChatAgent : IDisposable { }
    public interface IConfigurationAgent : IDisposable { }
    public interface IContactAgent : IDisposable { }
    public interface ICustomerServiceAgent : IDisposable { }
    public interface IDashAgent : IDisposable { }
    public interface IEMailAgent : IDisposable { }
    public interface IErpSyncAgent : IDisposable { }
    public interface IFavouriteAgent : IDisposable { }
    public interface IListAgent : IDisposable { }
    public interface IMDOAgent : IDisposable { }
    public interface IMarketingAgent : IDisposable { }
    public interface IMessagingAgent : IDisposable { }
    public interface INavigatorAgent : IDisposable { }
    public interface INumberAllocationAgent : IDisposable { }
    public interface IPhoneListAgent : IDisposable { }
    public interface IPocketAgent : IDisposable { }
    public interface IPreferenceAgent : IDisposable { }
    public interface IPreviewsAgent : IDisposable { }
    public interface IProjectAgent : IDisposable { }
    public interface IQuoteAgent : IDisposable { }
    public interface IRelationAgent : IDisposable { }
    public interface IReplicationAgent : IDisposable { }
    public interface IUserDefinedFieldInfoAgent : IDisposable { }
    public interface IViewStateAgent : IDisposable { }
    public interface IWebhookAgent : IDisposable { }
}
