using AceSystem;
using Autofac;
using MassTransit;
using Host = Example.Host;

namespace Tests;

/// <summary>
/// Starts a new host, as the example does, for each test, over tables of its own.
/// </summary>
public abstract class TestHost : IAsyncLifetime
{
    protected AceTables Tables { get; } = new();

    protected IContainer Container { get; private set; } = null!;

    public async Task InitializeAsync() => Container = await Host.StartAsync(Tables);

    public async Task DisposeAsync()
    {
        await Container.Resolve<IBusControl>().StopAsync();
        await Container.DisposeAsync();
    }
}
