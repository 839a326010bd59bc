/*
 * Creates, updates or fetches a lost-pet report depending on Action, and turns the reply into a
 * LostPetReportItem. BeforeSendRequest picks the endpoint and JSON body. ValidateResponse accepts
 * any reply that carries a "return" field. DecodeResponse builds the item from that same top-level
 * object when "return" is 0.
 */
using System;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
    public class httpReportAsLostCreateUpdate : com.zalvono.ui.EXAHTTPTask2<LostPetReportItem>
    {
        KMClient pKMClient;
        public PetRenronix Pet { get; set; }
        /// <summary>
        /// Must be set before sending. A value that matches none of the three branches leaves the
        /// URL unchanged and sends an empty JSON object.
        /// </summary>
        public enumReportCallAction Action;
        public LostPetReportItem LostPetReport;
        
        public httpReportAsLostCreateUpdate()
        {
            pKMClient = KMCore.GetClient();
        }
 
        public override void BeforeSendRequest(com.zalvono.ui.EXAHTTPRequest request)
        {
            
            JObject jp = new JObject();

            if (Action == enumReportCallAction.create)
            {
                // Create keys the report by the pet's own ID, while update and get use
                // Pet.LostReportID. A new report sends resolutionId and dateClosed as null.
                jp["renronixPetId"] = Pet.ID;
                jp["lostPostcode"] = LostPetReport.LostZipCode;
                jp["lostCountry"] = LostPetReport.LostCountry.Id;
                jp["resolutionId"] = null;
                jp["circumstances"] = LostPetReport.LostCircumstances;
                jp["comment"] = LostPetReport.LostComment;
                jp["dateLost"] = LostPetReport.LostDateTime;
                jp["dateClosed"] = null;
                jp["publicListing"] = LostPetReport.LostPublishInGallery;

                request.URL = ServiceUrl.ReportAsLostCreate;
            }

            if (Action == enumReportCallAction.update)
            {
                jp["lostPetId"] = Pet.LostReportID;
                jp["lostPostcode"] = LostPetReport.LostZipCode;
                jp["lostCountry"] = LostPetReport.LostCountry.Id;
                jp["resolutionId"] = null;
                jp["circumstances"] = LostPetReport.LostCircumstances;
                jp["comment"] = LostPetReport.LostComment;
                jp["dateLost"] = LostPetReport.LostDateTime;
                // Unlike create, update passes DateClosed through, so a report can be sent with
                // its closing date.
                jp["dateClosed"] = LostPetReport.DateClosed;
                jp["publicListing"] = LostPetReport.LostPublishInGallery;
                request.URL = ServiceUrl.ReportAsLostUpdate;
            }

            if (Action == enumReportCallAction.get)
            {
                jp["lostPetId"] = Pet.LostReportID;
                request.URL = ServiceUrl.ReportAsLostGet;
            }

            request.Parameters = jp.ToString();
        }

        public override void ValidateResponse(object sender, com.zalvono.ui.EXAHTTPResponseValidator validator)
        {
            base.ValidateResponse (sender, validator);
            JObject jReport = JObject.Parse(validator.HTTPData);
            if (jReport["return"] != null)
                validator.IsValid = true;
            else
                validator.RetryCall = true;
        }
        public override LostPetReportItem DecodeResponse(string HTTPData)
        {
            JObject jReport = JObject.Parse(HTTPData);
            // Fields are read from the top level of the reply. For example,
            // {"return":0,"id":5,...} gives an item with ID 5, while {"return":1} gives null.
            if ((int)jReport["return"] == 0) // PET OK
                return LostPetReportItem.FromJson(jReport);

            return null;
        }
    }
    public class LostPetReportItem
    {
        public int ID { get; set; }
        public DateTime LostDateTime { get; set; }
        public KMCountry LostCountry { get; set; }
        public string LostZipCode { get; set; }
        public string LostCircumstances { get; set; }
        public string LostComment { get; set; }
        public bool LostPublishInGallery { get; set; }
        public DateTime? DateClosed { get; set; }

        public LostPetReportItem()
        {
            // A new report's loss time defaults to the current local time.
            LostDateTime = DateTime.Now;
        }

        public static LostPetReportItem FromJson (JObject jReport)
        {
            // The country id is looked up as a string in the client's environment list. dateClosed
            // is cast to a nullable type, so a JSON null yields no closing date.
            return new LostPetReportItem() 
            {
                ID = (int)jReport["id"],
                LostDateTime = (DateTime)jReport["dateLost"],
                LostCountry = KMCore.GetClient().KMEnviroments.GetCountryByID(jReport["lostCountry"].ToString()) ,
                LostZipCode = (string)jReport["lostPostcode"] ,
                LostCircumstances = (string)jReport["circumstances"] ,
                LostComment = (string)jReport["comment"] ,
                LostPublishInGallery = (bool)jReport["publicListing"] ,
                DateClosed = (DateTime?)jReport["dateClosed"] ,
            };
        }
    }
}
