/*
 * Autofac module that registers ApprovalService as the implementation of IApprovalService, using
 * Autofac's default lifetime of a new instance per dependency.
 */
using Autofac;
using Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Services;
using Ixdalin.Ace.MasterDataManagement.ApprovalService.Services;

namespace Ixdalin.Ace.MasterDataManagement.ApprovalService;

#pragma warning disable CA1515 // Autofac need this to be public
public sealed class ApprovalServiceModule : Module
#pragma warning restore CA1515
{
    protected override void Load(ContainerBuilder builder)
    {
        builder.RegisterType<Services.ApprovalService>().As<IApprovalService>();
    }
}
