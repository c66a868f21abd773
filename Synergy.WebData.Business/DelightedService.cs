/*
 * Calls the Delighted REST API over HTTP with Basic authentication, using the DelightedApiKey app
 * setting as the user name and an empty password. SendSurvey loads an event's survey properties,
 * POSTs them as query parameters to create a person, logs the response in DelightedSentLog and
 * returns the new log key. GetSurveys pages through survey responses since a date and inserts or
 * updates one DelightedReceivedLog row per response. Controllers can be passed in for reuse or are
 * created on demand, and failures inside the request blocks surface as DelightedApiException
 * wrapping the cause.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class DelightedService
    {
        private const string DelightedUrl = "https://api.delighted.com/v1/";

        /// <summary>
        /// The API key and email checks throw before any network traffic; optional controllers let
        /// a caller share instances across many sends.
        /// </summary>
        public static int SendSurvey(int customerPk, int eventId, DelightedSentLog sentLogController = null, Event eventController = null)
        {
            var apiKey = Utility.GetAppSetting("DelightedApiKey");
            if (apiKey.IsEmpty())
            {
                throw new DelightedApiException("Missing DelightedApiKey AppSetting");
            }
            if (eventController == null)
            {
                eventController = new Event();
            }
            // Email must be present because it identifies the person in the request.
            var properties = eventController.GetDelightedPropertiesModel(eventId);
            if (properties.Email.IsEmpty())
            {
                throw new DelightedApiException("Event does not have an email address: " + eventId);
            }
            // Free-text fields go through CleanUrl and Email is escaped, while State, Zip and
            // EventDate are inserted as they stand. Email appears twice: once as the person's address
            // and once as a custom property.
            var url = string.Format("{0}people?email={1}&properties[EventId]={2}&properties[CustomerId]={3}&properties[EventDate]={4}&properties[EventName]={5}&properties[EventType]={6}&properties[Salesperson]={7}&properties[EquipDriver]={8}&properties[FoodDriver]={9}&properties[Customer]={10}&properties[Contact]={11}&properties[CustomerType]={12}&properties[Location]={13}&properties[City]={14}&properties[State]={15}&properties[Zip]={16}&properties[Email]={17}",
                DelightedUrl, //0
                Uri.EscapeDataString(properties.Email.Trim()), //1
                eventId, //2
                customerPk, //3
                properties.EventDate, //4
                Utility.CleanUrl(properties.EventName), //5
                Utility.CleanUrl(properties.EventType), //6
                Utility.CleanUrl(properties.Salesperson), //7
                Utility.CleanUrl(properties.EquipDriver), //8
                Utility.CleanUrl(properties.FoodDriver), //9
                Utility.CleanUrl(properties.Customer), //10
                Utility.CleanUrl(properties.Contact), //11
                Utility.CleanUrl(properties.CustomerType), //12
                Utility.CleanUrl(properties.Location), //13
                Utility.CleanUrl(properties.City), //14
                properties.State, //15
                properties.Zip, //16
                Uri.EscapeDataString(properties.Email)); //17
            // Any exception in this block, including the DelightedApiExceptions thrown inside it,
            // is rewrapped below, so the specific message ends up as the inner exception.
            try
            {
                var httpWebRequest = (HttpWebRequest) WebRequest.Create(url);
                httpWebRequest.Method = "POST";
                // The header value is base64 of the key followed by a colon, meaning user = key
                // and an empty password.
                httpWebRequest.Headers["Authorization"] = "Basic " + Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(apiKey + ":"));
                httpWebRequest.Accept = "application/json";

                // HttpWebRequest throws WebException for 4xx and 5xx statuses, so those go
                // straight to the catch rather than the status check.
                var response = httpWebRequest.GetResponse() as HttpWebResponse;
                if (response == null)
                {
                    throw new DelightedApiException("Null response event : " + eventId);
                }
                // Both 201 Created and 200 OK count as success.
                if (response.StatusCode != HttpStatusCode.Created && response.StatusCode != HttpStatusCode.OK)
                {
                    throw new DelightedApiException("Invalid HTTP Status Code: " + response.StatusCode + " event " + eventId);
                }

                var stream = response.GetResponseStream();
                if (stream == null)
                {
                    throw new DelightedApiException("Cannot get response stream for event: " + eventId);
                }

                using (var reader = new StreamReader(stream))
                {
                    var json = reader.ReadToEnd();
                    var sent = JsonConvert.DeserializeObject<DelightedSentModel>(json);
                    if (sentLogController == null)
                    {
                        sentLogController = new DelightedSentLog();
                    }
                    var entity = sentLogController.NewEntity();
                    // The log's values come from the response's properties and id rather than from
                    // the method arguments.
                    entity.CustomerPk = sent.properties.CustomerId;
                    entity.EmailAddress = sent.email.Trim();
                    entity.EventId = sent.properties.EventId;
                    entity.Id = sent.id;
                    entity.Scheduled = Utility.LocalTimeFromUnixTime(sent.survey_scheduled_at);
                    entity.Sent = Utility.Now;
                    entity.SentBy = mmAppBase.UserMgr.GetUserLanId();
                    // A save that fails rules throws here, and the outer catch wraps that
                    // exception again.
                    var result = sentLogController.SaveEntity(entity);
                    if (result != mmSaveDataResult.RulesPassed)
                    {
                        throw new DelightedApiException("Unable to save DelightedSetLog entity: " + sentLogController.SaveErrorMessage);
                    }
                    // Returns the primary key read from the entity after the save.
                    return entity.DelightedSentLogPk;
                }
            }
            catch (Exception xcp)
            {
                throw new DelightedApiException("Exception reading response event: " + eventId, xcp);
            }
        }

        public static void GetSurveys(DateTime fromDate, DelightedReceivedLog receivedLogController = null)
        {
            var apiKey = Utility.GetAppSetting("DelightedApiKey");
            if (apiKey.IsEmpty())
            {
                throw new DelightedApiException("Missing DelightedApiKey AppSetting");
            }
            try
            {
                // Pages of 100 start at page 1 and continue while a page comes back full: 250
                // responses take pages 1 (100), 2 (100) and 3 (50), while exactly 200 cost a third
                // request that returns an empty page.
                int page = 1;
                bool pageWasFull;
                const int resultsPerPage = 100;

                do
                {
                    // The since value is fromDate treated as local time and converted to Unix
                    // seconds.
                    var url = string.Format("{0}survey_responses?since={1}&per_page={2}&page={3}", DelightedUrl,
                        Utility.UnixTimeFromLocalTime(fromDate), resultsPerPage, page);

                    var httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                    if (httpWebRequest == null)
                    {
                        throw new DelightedApiException("unable to cast WebRequest to HttpWebRequest");
                    }
                    httpWebRequest.Method = "GET";
                    httpWebRequest.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(apiKey + ":"));
                    httpWebRequest.Accept = "application/json";

                    var response = httpWebRequest.GetResponse() as HttpWebResponse;
                    if (response == null)
                    {
                        throw new DelightedApiException("Null response");
                    }
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        throw new DelightedApiException("Invalid HTTP Status Code: " + response.StatusCode);
                    }
                    var stream = response.GetResponseStream();
                    if (stream == null)
                    {
                        throw new DelightedApiException("Cannot get response stream");
                    }
                    // Created only on the first page when no controller was passed; later pages
                    // reuse it.
                    if (receivedLogController == null)
                    {
                        receivedLogController = new DelightedReceivedLog();
                    }

                    using (var reader = new StreamReader(stream))
                    {
                        var json = reader.ReadToEnd();
                        var surveys = JsonConvert.DeserializeObject<DelightedReceivedModel[]>(json);
                        pageWasFull = surveys.Length == resultsPerPage;
                        page++;
                        foreach (var survey in surveys)
                        {
                            // Upserts keyed by the API's survey id: an existing row is reloaded
                            // and updated, and otherwise a new entity is created.
                            var existingPk = receivedLogController.GetPkById(survey.id);
                            var isExisting = existingPk.HasValue;
                            var entity = isExisting ? receivedLogController.GetByPk(existingPk.Value) : receivedLogController.NewEntity();
                            entity.Comment = survey.comment;
                            // On update, Created and CreatedBy keep their stored values and
                            // Updated and UpdatedBy become now and the current user; on insert,
                            // Updated and UpdatedBy stay null.
                            entity.Created = isExisting ? entity.Created : Utility.Now;
                            entity.CreatedAt = Utility.LocalTimeFromUnixTime(survey.created_at);
                            entity.CreatedBy = isExisting ? entity.CreatedBy : mmAppBase.UserMgr.GetUserLanId();
                            entity.CustomerPk = survey.person_properties == null ? 0 : survey.person_properties.CustomerId;
                            entity.Updated = isExisting ? Utility.Now : (DateTime?)null;
                            entity.EventId = survey.person_properties == null ? 0 : survey.person_properties.EventId;
                            entity.Id = survey.id;
                            entity.Notes = SerializeNotes(survey.notes);
                            entity.Permalink = survey.permalink;
                            entity.Person = survey.person;
                            entity.Score = survey.score;
                            // Tags are flattened to a comma-separated string; a null tags array
                            // makes string.Join throw, and the outer catch wraps that.
                            entity.Tags = string.Join(",", survey.tags);
                            entity.UpdatedAt = Utility.LocalTimeFromUnixTime(survey.updated_at);
                            entity.UpdatedBy = isExisting ? mmAppBase.UserMgr.GetUserLanId() : null;
                            // Each response is saved on its own, so a failure partway leaves the
                            // earlier responses and pages already saved.
                            var result = receivedLogController.SaveEntity(entity);
                            if (result != mmSaveDataResult.RulesPassed)
                            {
                                throw new DelightedApiException("Unable to save DelightedReceivedLog entity: " + receivedLogController.SaveErrorMessage);
                            }
                        }
                    }

                } while (pageWasFull);
            }
            catch (Exception xcp)
            {
                throw new DelightedApiException("Exception reading response", xcp);
            }
        }

        /// <summary>
        /// Two notes give "id: 1, text: a, email: x, created: &lt;g date&gt;; id: 2, ...; " and
        /// TrimEnd then removes only the final space, leaving the trailing semicolon; null notes
        /// give null and an empty array gives an empty string.
        /// </summary>
        private static string SerializeNotes(DelightedNoteModel[] notes)
        {
            if (notes == null)
            {
                return null;
            }
            var builder = new StringBuilder();
            foreach (var note in notes)
            {
                builder.AppendFormat("id: {0}, text: {1}, email: {2}, created: {3}; ", note.id, note.text, note.user_email, Utility.LocalTimeFromUnixTime(note.created_at).ToString("g"));
            }
            return builder.ToString().TrimEnd(' ', ',');
        }
    }
}
