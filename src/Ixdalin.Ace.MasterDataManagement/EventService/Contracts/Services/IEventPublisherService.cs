/*
 * Contract for handing a PublishEventCommand to the message broker, cancellable by token.
 */
using Ixdalin.MessageBroker.Contracts.Commands.Events;

namespace Ixdalin.Ace.MasterDataManagement.EventService.Contracts.Services;

public interface IEventPublisherService
{
    Task PublishAsync(PublishEventCommand cmd, CancellationToken cancellationToken = default);
}
