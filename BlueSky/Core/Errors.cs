/*
 * Holds the error codes and the JSON reply envelope. ErrorResponseList puts a code's name and a
 * message into a failed GenericResponseModel. The envelope's ToString gives the camelCase JSON
 * that the middleware and WorkContext write out, and AppException carries such text to
 * ErrorHandlerMiddleware.
 */
using System.Text.Json;

namespace BlueSky.Core
{
    /// <summary>
    /// Replies carry a member's name through ToString, not its number, so renaming a member changes
    /// what callers receive.
    /// </summary>
    public enum ErrorCode
    {
        ApplicationError,
        CHANGES_NOT_SAVED,
        DATA_SERVER_ERROR,
        DataAccessError,
        DatabaseDeleteFailed,
        DatabaseFaluir,
        DatabaseInsertFailed,
        DatabaseUpdateFailed,
        DeleteFailed,
        DetailNotFound,
        ERR_NOT_EXISTS,
        EmployeeExceptionWhileDeleting,
        /// <summary>
        /// Explicit values set the count. The members before Error403 are 0 through 11, and
        /// GeneralDataNotExistedError, which follows Error611, is 612.
        /// </summary>
        Error403 = 403,
        Error609 = 609,
        Error610 = 610,
        Error611 = 611,
        GeneralDataNotExistedError,
        InsertFailed,
        InternalServerError,
        KEY_NOT_FOUND,
        NotFound,
        ObjectNotFound,
        ProjectAdd,
        RecordNotFound,
        RecordsNotFound,
        RequestCouldNotBeProcessed,
        RequestFileCannotBeNull,
        RequestPictureSaveError,
        TranningAddException,
        TranningDeleteException,
        TranningUpdateException,
        UpdateFailed,
        deleteException,
        insertException,
        notFound,
        unKnown,
    }

    /// <summary>An error the caller is meant to see; its message is the error reply's JSON text.</summary>
    public class AppException : Exception
    {
        public AppException(string message) : base(message)
        {
        }
    }

    public class ErrorModel
    {
        public string ErrorCode { get; set; }
        public string Message { get; set; }
    }

    /// <summary>The response envelope: Data starts unset, ErrorList starts empty and success true.</summary>
    public class GenericResponseModel<T>
    {
        public T Data { get; set; }
        public List<ErrorModel> ErrorList { get; set; } = new List<ErrorModel>();
        /// <summary>
        /// This starts true. ErrorResponseList.Response sets it false, but AddError alone does not
        /// change it.
        /// </summary>
        public bool success { get; set; } = true;

        public void AddError(ErrorModel error) => ErrorList.Add(error);

        /// <summary>The envelope as JSON, named as the API's replies are (camelCase).</summary>
        public override string ToString() => JsonSerializer.Serialize(this, new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.CamelCase });
    }

    public class SimpleResponseModel
    {
        public int Status { get; set; }
        public int ErrorCode { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Both conditions must hold. Status 1 with ErrorCode 0 succeeds, while Status 1 with
        /// ErrorCode 5, or Status 0 with ErrorCode 0, does not.
        /// </summary>
        public bool success => Status > 0 && ErrorCode == 0;

        /// <summary>
        /// Sets all three fields at once; whether this counts as success follows from the values,
        /// not from the method's name.
        /// </summary>
        public void SetSuccess(int status, int errorCode, string message)
        {
            Status = status;
            ErrorCode = errorCode;
            Message = message;
        }
    }

    /// <summary>Builds error replies from a code and a message.</summary>
    public class ErrorResponseList
    {
        /// <summary>
        /// Example: Response(ErrorCode.NotFound, "no row") serializes to
        /// {"data":null,"errorList":[{"errorCode":"NotFound","message":"no row"}],"success":false}.
        /// </summary>
        public GenericResponseModel<object> Response(ErrorCode errorCode, string message, object data = null)
        {
            var response = new GenericResponseModel<object> { Data = data, success = false };
            response.AddError(new ErrorModel { ErrorCode = errorCode.ToString(), Message = message });
            return response;
        }
    }
}
