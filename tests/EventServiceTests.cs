/*
 * Tests that IEventPublisherService delivers a PublishEventCommand over the host's bus to a
 * receive endpoint connected in the test. It also tests that a null command is refused at once.
 */
using System.Threading.Channels;
using Autofac;
using Ixdalin.Ace.MasterDataManagement.EventService.Contracts.Services;
using Ixdalin.MessageBroker.Contracts.Commands.Events;
using MassTransit;

namespace Tests;

public class EventServiceTests : TestHost
{
    [Fact]
    public async Task PublishAsync_DeliversTheCommandToASubscriber()
    {
        var received = Channel.CreateUnbounded<PublishEventCommand>();
        // Awaiting Ready binds the endpoint before publishing. The channel hands the message to
        // the test, and the 10-second wait turns a lost message into a failure.
        await Container.Resolve<IBus>().ConnectReceiveEndpoint("subscriber", endpoint =>
            endpoint.Handler<PublishEventCommand>(context => received.Writer.WriteAsync(context.Message).AsTask())).Ready;
        await Container.Resolve<IEventPublisherService>().PublishAsync(new PublishEventCommand());

        Assert.NotNull(await received.Reader.ReadAsync().AsTask().WaitAsync(TimeSpan.FromSeconds(10)));
    }

    [Fact]
    public void PublishAsync_RefusesANullCommandBeforeAnyTaskExists()
    {
        var publisher = Container.Resolve<IEventPublisherService>();

        // Assert.Throws, not ThrowsAsync, proves that the exception comes from the call itself
        // rather than from the returned task.
        var error = Assert.Throws<ArgumentNullException>(() => { _ = publisher.PublishAsync(null!); });
        Assert.Equal("cmd", error.ParamName);
    }
}
