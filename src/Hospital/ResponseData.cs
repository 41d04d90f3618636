/*
 * Wraps a service result with a success flag: Ok sets the data, while Fail sets only the message
 * and leaves Success false.
 */
namespace QuaviNia.XTime.Hospital;

public class ResponseData<T>
{
    public bool Success { get; set; }

    public string? Message { get; set; }

    public T? Data { get; set; }

    public static ResponseData<T> Ok(T data)
    {
        return new ResponseData<T> { Success = true, Data = data };
    }

    public static ResponseData<T> Fail(string message)
    {
        return new ResponseData<T> { Message = message };
    }
}
