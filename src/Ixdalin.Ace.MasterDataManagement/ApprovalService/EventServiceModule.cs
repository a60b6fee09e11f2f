/*
 * Autofac registration that maps IEventPublisherService to its MassTransit-backed implementation.
 */
using Autofac;
using Ixdalin.Ace.MasterDataManagement.EventService.Contracts.Services;
using Ixdalin.Ace.MasterDataManagement.EventService.Services;

namespace Ixdalin.Ace.MasterDataManagement.ApprovalService;

public sealed class EventServiceModule : Module
{
    protected override void Load(ContainerBuilder builder)
    {
        // No lifetime given, so each resolve gets a new instance.
        builder.RegisterType<EventPublisherService>()
            .As<IEventPublisherService>();
    }
}
