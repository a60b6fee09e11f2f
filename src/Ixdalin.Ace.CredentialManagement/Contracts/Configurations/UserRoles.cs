/*
 * Role flags combined with bitwise OR, e.g. Admin | Approver is 18; no member has value 0.
 */
using System;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Configurations
{
    [Flags]
    public enum UserRoles
    {
        Admin = 2,
        Operator = 4,
        Requester = 8,
        Approver = 16
    }
}
