/*
 * Names the distance service's status codes; UNKNOWN is first, so an unset value reads as UNKNOWN,
 * not OK.
 */
namespace Synergy.WebData.Business.DistanceService
{
    public enum GoogleDistanceApiStatusCode
    {
        UNKNOWN, //0
        OK, //1
        INVALID_REQUEST, //2
        NOT_FOUND, //3
        MAX_ELEMENTS_EXCEEDED, // 4
        OVER_QUERY_LIMIT, //5
        REQUEST_DENIED, //6
        UNKNOWN_ERROR //7

    }

}
