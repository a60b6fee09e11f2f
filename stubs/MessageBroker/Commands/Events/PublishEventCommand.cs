// Stand-in for the message broker's contracts package: only what this product uses.
namespace Ixdalin.MessageBroker.Contracts.Commands.Events;

/// <summary>
/// The event that the EventService publishes on the bus.
/// </summary>
public class PublishEventCommand
{
}
