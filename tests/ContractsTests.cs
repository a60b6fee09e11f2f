/*
 * Pins the behaviour of the CredentialManagement contract types through their public members. The
 * tests cover the ResultModel factories and their use as tasks, and how CurrentUser reads claims
 * and what its JSON holds. They also cover data-annotation validation of request and edit models,
 * PersonExport's derived columns, and how FileData copies and serializes a file. A few computed
 * flags close the list. No host is started, and each object is built directly.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Claims;
using System.Text.Json;
using Ixdalin.Ace.CredentialManagement.Contracts;
using Ixdalin.Ace.CredentialManagement.Contracts.Authorizations;
using Ixdalin.Ace.CredentialManagement.Contracts.Cards;
using Ixdalin.Ace.CredentialManagement.Contracts.Configurations;
using Ixdalin.Ace.CredentialManagement.Contracts.Persons;
using File = Ixdalin.Ace.CredentialManagement.Contracts.File;

namespace Tests;

public class ContractsTests
{
    [Fact]
    public async Task ResultModel_FactoriesSetCodesAndErrorsAndConvertToATask()
    {
        // A success may carry a null model and a non-zero ErrorCode, and its Errors stay null.
        var success = ResultModel.SuccessModelResult<string>(null, ErrorCode.BulkDeleteWarning);
        Assert.Equal((ResultCode.Success, ErrorCode.BulkDeleteWarning, null), (success.ResultCode, success.ErrorCode, success.Errors));

        var errors = new List<string> { "missing" };
        var notFound = ResultModel.FailureResultIsNotFound(ErrorCode.PersonNotFound, errors);
        Assert.Equal((ResultCode.Failure, ErrorCode.PersonNotFound, true), (notFound.ResultCode, notFound.ErrorCode, notFound.IsNotFound));
        Assert.NotSame(errors, notFound.Errors);
        Assert.Equal(errors, notFound.Errors);

        var shared = ResultModel.FailureResult(errors);
        Assert.Same(errors, shared.Errors);
        Assert.Equal((ErrorCode.NoError, false), (shared.ErrorCode, shared.IsNotFound));
        Assert.Same(errors, ResultModel<int>.FailureModelResult(errors).Errors);
        Assert.NotSame(errors, ResultModel<int>.FailureModelResult(ErrorCode.AnError, errors).Errors);

        // Takes the ErrorCode of the given result even though that result succeeded. ResultCode is
        // still Failure and the model is 7.
        var moved = ResultModel<int>.FailureModelResult(7, ResultModel.SuccessResult(ErrorCode.BulkDeleteSuccessful));
        Assert.Equal((ResultCode.Failure, ErrorCode.BulkDeleteSuccessful, 7), (moved.ResultCode, moved.ErrorCode, moved.Model));

        // A result can be assigned to a Task of its own type and awaited for the same model.
        Task<ResultModel<int>> typed = ResultModel<int>.SuccessModelResult(5);
        Assert.Equal(5, (await typed).Model);
        // The params overload keeps the strings as Errors, in order.
        Task<ResultModel> plain = ResultModel.FailureResult("a", "b");
        Assert.Equal(["a", "b"], (await plain).Errors!);
    }

    [Fact]
    public void CurrentUser_ReadsClaimsRolesAndScopeAndSerializesWithoutHiddenFields()
    {
        static ClaimsPrincipal Principal(params Claim[] claims) => new(new ClaimsIdentity(claims));
        var user = new CurrentUser(Principal(
            new Claim(ClaimTypes.NameIdentifier, "jane"),
            new Claim(CurrentUser.UserIDClaim, "U1"),
            new Claim(CurrentUser.PersonIDClaim, "P1"),
            new Claim(ClaimTypes.Role, "Admin"),
            new Claim(ClaimTypes.Role, "Approver"),
            new Claim(ClaimTypes.Role, "Janitor"),
            new Claim("scope", "mobile")));

        Assert.Equal(("jane", "U1", "P1", true), (user.Username, user.ACEUserID, user.ACEPersonID, user.IsAuthorized));
        Assert.Equal(UserRoles.Admin | UserRoles.Approver, user.UserRoles);
        // The scope comparison is case-sensitive, and an empty scope never matches.
        Assert.True(user.CheckMobileAccessScope("mobile"));
        Assert.False(user.CheckMobileAccessScope("Mobile"));
        Assert.False(user.CheckMobileAccessScope(""));

        var json = JsonSerializer.Serialize(user);
        Assert.Contains("\"ACEUserID\":\"U1\"", json);
        // Roles serialize as an array of names under the camel-case key "userRoles", while
        // ACEUserID keeps its own casing. Username and ACEPersonID are left out.
        Assert.Contains("\"userRoles\":[\"Admin\",\"Approver\"]", json);
        Assert.DoesNotContain("Username", json);
        Assert.DoesNotContain("ACEPersonID", json);

        var anonymous = new CurrentUser(Principal());
        Assert.Equal((false, null), (anonymous.IsAuthorized, anonymous.UserRoles));
        Assert.Empty(anonymous.UserRolesList);
        Assert.Equal((UserRoles)0, new CurrentUser(Principal(new Claim(ClaimTypes.Role, "Janitor"))).UserRoles);
    }

    [Fact]
    public void Validator_AppliesValidAMSIdMaxLengthAndRequired()
    {
        // validateAllProperties makes TryValidateObject check length and pattern attributes, not
        // only Required.
        static bool Valid(object model) => Validator.TryValidateObject(model, new ValidationContext(model), null, validateAllProperties: true);

        // Sixteen letters or digits pass in either case. Fifteen characters, a dash or null fail.
        Assert.True(Valid(new AuthorizationRequestAdd { AuthorizationId = "ABCDEF0123456789" }));
        Assert.True(Valid(new AuthorizationRequestUpdate { AuthorizationRequestId = "abcdef0123456789" }));
        Assert.False(Valid(new AuthorizationRequestAdd { AuthorizationId = null! }));
        Assert.False(Valid(new AuthorizationRequestAdd { AuthorizationId = "ABCDEF012345678" }));
        Assert.False(Valid(new AuthorizationRequestUpdate { AuthorizationRequestId = "ABCDEF01234567-9" }));

        // PersClassId is accepted up to 16 characters, and 17 fail.
        var person = new PersonEditDto { FirstName = "Jane", LastName = "Doe", PersClassId = new string('C', 16) };
        Assert.True(Valid(person));
        person.PersClassId = new string('C', 17);
        Assert.False(Valid(person));

        Assert.True(Valid(new ConfigurationSystemEdit { Key = "k" }));
        // A key of only whitespace counts as missing.
        Assert.False(Valid(new ConfigurationSystemEdit { Key = " " }));
    }

    [Fact]
    public void PersonExport_JoinsCardsAndAuthorizationsAndRenamesColumns()
    {
        var export = new PersonExport
        {
            Cards = [new PersonCard { CardNumber = "100" }, new PersonCard { CardNumber = "200" }],
            Authorizations = [new Authorization { Name = "Door" }, new Authorization { Name = "Gate" }],
            CompanyName = "Acme",
            Patronymic = "Ivanovich",
            GenderID = 2,
            StreetHouseNo = "Main 1",
            PhoneMobile = "555",
            CarLicenceNumber = "AB-1",
        };

        // Values are joined with a comma and no space. The other properties give the same values
        // under renamed columns.
        Assert.Equal(("100,200", "Door,Gate"), (export.CardNumbers, export.AuthorizationNames));
        Assert.Equal(
            ("Acme", "Ivanovich", 2, "Main 1", "555", "AB-1"),
            (export.Company, export.PatronymicName, export.Gender, export.StreetAndNumber, export.PhoneNumber, export.LicencePlateNumber));
        // With no cards set, CardNumbers is an empty string, not null.
        Assert.Equal("", new PersonExport().CardNumbers);
    }

    [Fact]
    public void FileData_CopiesFileWithOrWithoutContentAndSerializesOnlyItsMetadata()
    {
        var file = new File
        {
            FileID = Guid.NewGuid(),
            FileValue = [1, 2],
            OriginalName = "a.pdf",
            ContentType = "application/pdf",
            Comment = "note",
            ExpirationDate = DateTimeOffset.UnixEpoch,
        };

        var data = new FileData(file);
        Assert.Equal((file.FileID, "a.pdf", "application/pdf", "note", file.ExpirationDate), (data.FileID, data.FileName, data.ContentType, data.Comment, data.ExpirationDate));
        // The content array is shared, not copied. Passing withValue false leaves it null.
        Assert.Same(file.FileValue, data.FileValue);
        Assert.Null(new FileData(file, withValue: false).FileValue);
        // Only FileID, ExpirationDate and FileName are serialized, in that order. ContentType,
        // Comment and the content are left out.
        Assert.Equal(
            $"{{\"FileID\":\"{file.FileID}\",\"ExpirationDate\":\"1970-01-01T00:00:00+00:00\",\"FileName\":\"a.pdf\"}}",
            JsonSerializer.Serialize(data));
    }

    [Fact]
    public void PersonAndCardFlags_FollowCardsAndACEPersonIDAndKeepIsDeletedOutOfJson()
    {
        // CanBeRemoved holds only for an empty card list. Null Cards gives false, not an
        // exception.
        Assert.True(new PersonFull().CanBeRemoved);
        Assert.False(new PersonFull { Cards = [new PersonCard()] }.CanBeRemoved);
        Assert.False(new PersonFull { Cards = null! }.CanBeRemoved);

        // IsUseByPerson depends on ACEPersonID, and PersonID has no effect on it.
        Assert.False(new CardInfo { PersonID = "P1" }.IsUseByPerson);
        Assert.True(new CardInfo { ACEPersonID = "P1" }.IsUseByPerson);

        // IsDeleted is left out of the JSON even when it is true.
        Assert.DoesNotContain("IsDeleted", JsonSerializer.Serialize(new PersonShort { IsDeleted = true }));
    }
}
