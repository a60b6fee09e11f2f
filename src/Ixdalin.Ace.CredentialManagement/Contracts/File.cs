/*
 * Holds a stored file: identifier, raw bytes, original name, size, content type, comment, and
 * optional creation and expiration times.
 */
using System;

namespace Ixdalin.Ace.CredentialManagement.Contracts;

public class File
{
    public Guid FileID { get; set; }

    public DateTimeOffset? CreationDate { get; set; }

    public byte[]? FileValue { get; set; }

    public string OriginalName { get; set; } = "";

    public int Size { get; set; }

    public string ContentType { get; set; } = "";

    public string? Comment { get; set; }

    public DateTimeOffset? ExpirationDate { get; set; }

}
