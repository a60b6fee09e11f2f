/*
 * Publishes PublishEventCommand messages via MassTransit's IPublishEndpoint, rejecting null
 * commands first.
 */
using Ixdalin.Ace.MasterDataManagement.EventService.Contracts.Services;
using Ixdalin.MessageBroker.Contracts.Commands.Events;
using MassTransit;

namespace Ixdalin.Ace.MasterDataManagement.EventService.Services;

internal sealed class EventPublisherService(IPublishEndpoint publishEndpoint)
    : IEventPublisherService
{
    /// <summary>
    /// Fails at construction, not on first publish, when no endpoint is given.
    /// </summary>
    private readonly IPublishEndpoint _publisher = publishEndpoint
        ?? throw new ArgumentNullException(nameof(publishEndpoint));

    public Task PublishAsync(PublishEventCommand cmd, CancellationToken cancellationToken = default)
    {
        if (cmd is null)
        {
            throw new ArgumentNullException(nameof(cmd));
        }

        // The endpoint's task is returned unawaited, so faults surface to the caller.
        return _publisher.Publish(cmd, cancellationToken);
    }
}
