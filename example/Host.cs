/*
 * Builds one Autofac container holding console logging, the given AceTables as a singleton, the
 * ACE read service and a MassTransit in-memory bus, then adds the EventService and ApprovalService
 * modules. On that bus the TransactorGateway consumer answers TransactRequest messages sent
 * through the registered request client. The bus is started before the container is returned, and
 * the caller must stop the bus and dispose the container.
 */
using AceSystem;
using Autofac;
using Autofac.Extensions.DependencyInjection;
using Ixdalin.Ace.MasterDataManagement.AceSdk.Contracts.AccessServices;
using Ixdalin.Ace.MasterDataManagement.ApprovalService;
using Ixdalin.MessageBroker.Contracts.RequestResponse.TransactorGateway;
using MassTransit;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Example;

/// <summary>
/// The host's part: the EventService and ApprovalService modules in one Autofac container, on
/// MassTransit's in-memory bus with the ACE system stand-in over the given tables.
/// </summary>
public static class Host
{
    public static async Task<IContainer> StartAsync(AceTables tables)
    {
        var services = new ServiceCollection();
        services.AddLogging(logging => logging.AddConsole());
        // The caller keeps this same instance, so it can read the rows that the gateway writes.
        services.AddSingleton(tables);
        services.AddSingleton<IAcePersonAuthorizationRequestService, AcePersonAuthorizationRequestService>();
        services.AddMassTransit(bus =>
        {
            bus.AddConsumer<TransactorGateway>();
            bus.AddRequestClient<TransactRequest>();
            // ConfigureEndpoints gives each added consumer, here TransactorGateway, a receive
            // endpoint of its own.
            bus.UsingInMemory((context, cfg) => cfg.ConfigureEndpoints(context));
        });

        var builder = new ContainerBuilder();
        builder.Populate(services);
        builder.RegisterModule<EventServiceModule>();
        builder.RegisterModule<ApprovalServiceModule>();
        var container = builder.Build();
        // No generic host runs here to start the bus, so it is started by hand. A TransactRequest
        // sent before this would get no answer.
        await container.Resolve<IBusControl>().StartAsync();
        return container;
    }
}
