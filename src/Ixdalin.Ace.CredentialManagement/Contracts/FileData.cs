/*
 * Client-facing view of a File: JSON carries only FileID, FileName and ExpirationDate, while
 * bytes, content type and comment remain usable in code but are not serialized.
 */
using System;
using System.Text.Json.Serialization;

namespace Ixdalin.Ace.CredentialManagement.Contracts;

public class FileData
{
    public FileData()
    {
    }

    public FileData(Guid fileId, string originalName, DateTimeOffset? expirationDate)
    {
        FileID = fileId;
        FileName = originalName;
        ExpirationDate = expirationDate;
    }

    /// <summary>
    /// Maps OriginalName to FileName; withValue false leaves FileValue null. Size and CreationDate
    /// are not carried over.
    /// </summary>
    public FileData(File file, bool withValue = true)
    {
        FileID = file.FileID;
        Comment = file.Comment;
        ContentType = file.ContentType;
        FileName = file.OriginalName;
        FileValue = withValue ? file.FileValue : null;
        ExpirationDate = file.ExpirationDate;
    }

    public Guid FileID { get; set; }

    public DateTimeOffset? ExpirationDate { get; set; }

    [JsonIgnore]
    public byte[]? FileValue { get; set; }

    /// <summary>
    /// No initializer, so the parameterless constructor leaves it null despite the non-nullable
    /// type.
    /// </summary>
    public string FileName { get; set; }

    [JsonIgnore]
    public string? ContentType { get; set; }

    [JsonIgnore]
    public string? Comment { get; set; }

}
