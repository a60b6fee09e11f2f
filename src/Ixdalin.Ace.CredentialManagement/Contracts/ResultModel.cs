/*
 * Uniform outcome object: a result code, optional error list, error code, not-found flag and
 * warning flag, with ResultModel<TModel> adding a payload. Static factories set these together:
 * success factories always null Errors, failure factories set ResultCode.Failure, and only some
 * set ErrorCode or IsNotFound. Implicit conversions to completed tasks let methods with task
 * return types return a result directly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixdalin.Ace.CredentialManagement.Contracts;

public class ResultModel
{
    public ResultCode ResultCode { get; set; }

    public IList<string>? Errors { get; set; }

    public ErrorCode ErrorCode { get; set; }

    public bool IsNotFound { get; set; }

    /// <summary>
    /// No factory sets this true; only the model-rewrapping factory copies it from another result.
    /// </summary>
    public bool IsWarning { get; set; }

    /// <summary>
    /// ErrorCode defaults to NoError, but a caller may pass another code alongside success.
    /// </summary>
    public static ResultModel SuccessResult(ErrorCode errorCode = ErrorCode.NoError) => new ResultModel
    {
        ResultCode = ResultCode.Success,
        Errors = null,
        ErrorCode = errorCode
    };


    public static ResultModel<T> SuccessModelResult<T>(T? model, ErrorCode errorCode = ErrorCode.NoError) => new ResultModel<T>
    {
        ResultCode = ResultCode.Success,
        Errors = null,
        ErrorCode = errorCode,
        Model = model
    };

    /// <summary>
    /// A call with no arguments gives an empty Errors list, not null; ErrorCode keeps its default
    /// and IsNotFound stays false.
    /// </summary>
    public static ResultModel FailureResult(params string?[] errors) => FailureResult(errors.ToList());

    /// <summary>
    /// Stores the caller's list itself, so later changes to that list show in Errors.
    /// </summary>
    public static ResultModel FailureResult(IList<string> errors) => new ResultModel
    {
        ResultCode = ResultCode.Failure,
        Errors = errors
    };


    /// <summary>
    /// Both not-found overloads copy the errors with ToList and set IsNotFound true.
    /// </summary>
    public static ResultModel FailureResultIsNotFound(ErrorCode errorCode, params string[] errors) => FailureResult(errorCode, errors.ToList(), isNotFound: true);

    public static ResultModel FailureResultIsNotFound(ErrorCode errorCode, IList<string> errors) => FailureResult(errorCode, errors.ToList(), isNotFound: true);

    /// <summary>
    /// Passing null for errors leaves Errors null rather than empty.
    /// </summary>
    public static ResultModel FailureResult(ErrorCode errorCode, params string[]? errors) => FailureResult(errorCode, errors?.ToList());

    public static ResultModel FailureResult(ErrorCode errorCode, IList<string>? errors, bool isNotFound = false) => new ResultModel
    {
        ResultCode = ResultCode.Failure,
        Errors = errors,
        ErrorCode = errorCode,
        IsNotFound = isNotFound
    };

    /// <summary>
    /// Wraps the result in an already completed task via Task.FromResult, so a method returning
    /// Task&lt;ResultModel&gt; can return a ResultModel without await.
    /// </summary>
    public static implicit operator Task<ResultModel>(ResultModel model) => Task.FromResult(model);
}


/// <summary>
/// Model is set by success factories and by failure overloads taking a model; other failures leave
/// it null.
/// </summary>
public class ResultModel<TModel> : ResultModel
{
    public TModel? Model { get; set; }

    public static ResultModel<TModel> SuccessModelResult(TModel model, ErrorCode errorCode = ErrorCode.NoError) => new ResultModel<TModel>
    {
        Model = model,
        ResultCode = ResultCode.Success,
        Errors = null,
        ErrorCode = errorCode
    };

    public static ResultModel<TModel> FailureModelResult(params string[] errors) => FailureModelResult(errors.ToList());

    public static ResultModel<TModel> FailureModelResult(IList<string> errors) => new ResultModel<TModel>
    {
        ResultCode = ResultCode.Failure,
        Errors = errors
    };

    public static ResultModel<TModel> FailureModelResult(TModel model, params string[] errors) => FailureModelResult(model, errors.ToList());

    public static ResultModel<TModel> FailureModelResult(TModel model, IList<string> errors) => new ResultModel<TModel>
    {
        ResultCode = ResultCode.Failure,
        Errors = errors,
        Model = model
    };

    public static ResultModel<TModel> FailureModelResultIsNotFound(ErrorCode errorCode, params string[] errors) => FailureModelResult(errorCode, errors.ToList(), isNotFound: true);

    public static ResultModel<TModel> FailureModelResultIsNotFound(ErrorCode errorCode, IList<string> errors) => FailureModelResult(errorCode, errors.ToList(), isNotFound: true);


    public static ResultModel<TModel> FailureModelResult(ErrorCode errorCode, params string[]? errors) => FailureModelResult(errorCode, errors?.ToList(), isNotFound: false);

    /// <summary>
    /// Copies errors with ToList, unlike the base-class overloads and
    /// FailureModelResult(IList&lt;string&gt;), which keep the caller's list.
    /// </summary>
    public static ResultModel<TModel> FailureModelResult(ErrorCode errorCode, IList<string>? errors, bool isNotFound = false) => new ResultModel<TModel>
    {
        Errors = errors?.ToList(),
        ErrorCode = errorCode,
        ResultCode = ResultCode.Failure,
        IsNotFound = isNotFound
    };

    /// <summary>
    /// Carries errors, codes and both flags from resultModel around a typed model, forcing Failure
    /// even when resultModel was a success.
    /// </summary>
    public static ResultModel<TModel> FailureModelResult(TModel? model, ResultModel resultModel) => new ResultModel<TModel>
    {
        Model = model,
        Errors = resultModel.Errors,
        ErrorCode = resultModel.ErrorCode,
        IsNotFound = resultModel.IsNotFound,
        IsWarning = resultModel.IsWarning,
        ResultCode = ResultCode.Failure
    };

    public static implicit operator Task<ResultModel<TModel>>(ResultModel<TModel> model) => Task.FromResult(model);
}
