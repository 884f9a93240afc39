/*
 * Fixes TorreNor's JSON contract by running sample text and objects through Json.NET. Each test
 * either deserializes text shaped as the server sends it and checks the mapped properties, or
 * serializes an object and checks the result. Write parses that output so single keys can be
 * checked regardless of order, while AssertWrites compares whole strings, so member order, spacing
 * and null handling all count there.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorreNor;
using TorreNor.Keygen;
using Xunit;

namespace Tests
{
    public class TorreNorContractTests
    {
        private static JObject Write(object value)
        {
            return JObject.Parse(JsonConvert.SerializeObject(value));
        }

        /// <summary>
        /// Asserts the JSON Json.NET writes for the value; the expected text uses ' for ".
        /// </summary>
        private static void AssertWrites(string expected, object value)
        {
            // Json.NET's default writer adds no spaces, so the expected text must not contain any.
            Assert.Equal(expected.Replace('\'', '"'), JsonConvert.SerializeObject(value));
        }

        [Fact]
        public void SignInRequestAndResponseUseTheServerNames()
        {
            var request = JsonConvert.DeserializeObject<SignInRequest>("{\"target\":4,\"password\":\"pw\",\"correlationId\":\"c1\"}");
            // employeeId and sessionKey are absent from the text, so they keep the defaults 0 and
            // null.
            Assert.Equal(0, request.EmployeeId);
            Assert.Null(request.SessionKey);
            Assert.Equal("pw", request.Password);
            Assert.Equal(4, request.Target);
            Assert.Equal("c1", request.CorrelationId);

            var response = JsonConvert.DeserializeObject<SignInResponse>(
                "{\"status\":0,\"message\":\"no\",\"statusDetailType\":4,\"isElevatedUser\":false,\"signInSuccessful\":false}");
            // status 0 reads as ActionStatus.Failure; the write below shows Success as 1.
            Assert.Equal(ActionStatus.Failure, response.Status);
            // StatusDetailType holds a plain int; 4 casts to EmployeeLockedOut.
            Assert.Equal(SignInResponseStatusDetailType.EmployeeLockedOut, (SignInResponseStatusDetailType)response.StatusDetailType);
            // Null message and correlationId are written out, not skipped, and NotDefined is
            // written as -1.
            AssertWrites("{'isElevatedUser':true,'signInSuccessful':true,'status':1,'message':null,'correlationId':null,'statusDetailType':-1}",
                new SignInResponse { IsElevatedUser = true, SignInSuccessful = true, Status = ActionStatus.Success, StatusDetailType = (int)SignInResponseStatusDetailType.NotDefined });
        }

        [Fact]
        public void CryptographerRequestAndResponseCarryTheValue()
        {
            // The request holds D:\Store; in the JSON its backslash is written escaped as two, and
            // the null correlationId is still written.
            AssertWrites("{'valueToConvert':'secret','retailManagementHeroDirectoryPath':'D:\\\\Store','target':3,'correlationId':null}",
                new CryptographerRequest { ValueToConvert = "secret", RetailManagementHeroDirectoryPath = "D:\\Store", Target = 3 });
            Assert.Equal("c1p", JsonConvert.DeserializeObject<CryptographerResponse>("{\"convertedValue\":\"c1p\",\"status\":1}").ConvertedValue);
        }

        [Fact]
        public void ApplicationSettingsLeaveNullsOutAndKeepFalseAndEmpty()
        {
            // With every optional settings field null, only target is written.
            AssertWrites("{'target':6}", new ApplicationSettingsRequest { Target = 6 });
            // Empty string, false and 0 are all written, so only null is left out; target appears
            // even at 0.
            AssertWrites("{'rmsSignInPassword':'','isHeadquartersEnvironment':false,'primarySuggestedBuyPeriodLength':0,'target':0}",
                new ApplicationSettingsRequest { RMSSignInPassword = "", IsHeadquartersEnvironment = false, PrimarySuggestedBuyPeriodLength = 0 });

            var response = JsonConvert.DeserializeObject<ApplicationSettingsResponse>(
                "{\"isHeadquartersEnvironment\":true,\"primarySuggestedBuyPeriodLength\":14,\"printerDefaultId\":2,\"printerDefaultTemplateKey\":\"receipt\"}");
            Assert.True(response.IsHeadquartersEnvironment);
            // Absent from the text, this reads null rather than false.
            Assert.Null(response.IsRMSSignInPasswordDefined);
            Assert.Equal(14, response.PrimarySuggestedBuyPeriodLength);
            Assert.Equal(2, response.PrinterDefaultId);
            Assert.Equal("receipt", response.PrinterDefaultTemplateKey);
        }

        [Fact]
        public void LicensingContractsTreatRememberAndExpiryByTheirRules()
        {
            // RememberCredentials reads false when the field is absent.
            Assert.False(JsonConvert.DeserializeObject<LicensingRequest>("{\"username\":\"u\",\"password\":\"p\"}").RememberCredentials);
            // Only username, password and target are written; no correlationId key appears here.
            AssertWrites("{'username':'u','password':'p','target':9}",
                new LicenseCredentialsRequest { Username = "u", Password = "p", Target = 9 });

            var credentials = JsonConvert.DeserializeObject<LicenseCredentialsResponse>("{\"username\":\"u\",\"rememberCredentials\":true,\"expiry\":1767225600}");
            // Expiry is kept as the same long number, not turned into a date.
            Assert.Equal(1767225600L, credentials.Expiry);
            Assert.True(credentials.RememberCredentials);

            // With Expiry unset no expiry key is written, while a set value of 42 is written as a
            // number.
            Assert.False(Write(new LicensingDetailsResponse { UserLimit = 3 }).ContainsKey("expiry"));
            Assert.Equal(42L, (long)Write(new LicensingDetailsResponse { Expiry = 42 })["expiry"]);
            Assert.Equal(5, JsonConvert.DeserializeObject<LicensingDetailsResponse>("{\"productListEntryLimit\":5}").ProductListEntryLimit);
        }

        [Fact]
        public void SaveImageRequestLeavesOutMissingImageAndRefusesOutOfRangeShorts()
        {
            // No image key appears when no image is set.
            AssertWrites("{'imageType':1,'referenceId':77,'referenceType':2,'createdBy':5,'target':11}",
                new SaveImageRequest { ImageType = 1, ReferenceId = 77, ReferenceType = 2, CreatedBy = 5, Target = 11 });
            // 40000 is above a short's maximum of 32767, so reading referenceType throws.
            Assert.ThrowsAny<JsonException>(() => JsonConvert.DeserializeObject<SaveImageRequest>("{\"referenceType\":40000}"));
        }

        [Fact]
        public void RuntimeContextAndStoreToCentralSettingsRepliesReadTheirFields()
        {
            Assert.Equal("store", JsonConvert.DeserializeObject<RuntimeContextResponse>("{\"contextLabel\":\"store\",\"status\":1}").ContextLabel);
            var settings = JsonConvert.DeserializeObject<InterMMSCommunicationSettingsResponse>(
                "{\"storeApiKey\":\"s\",\"storePublicCertificateFingerprint\":\"sf\",\"centralApiKey\":\"c\",\"centralPublicCertificateFingerprint\":\"cf\",\"status\":2}");
            // Comparing all four as one array reports every mismatch in a single failure.
            Assert.Equal(new[] { "s", "sf", "c", "cf" },
                new[] { settings.StoreApiKey, settings.StorePublicCertificateFingerprint, settings.CentralApiKey, settings.CentralPublicCertificateFingerprint });
            // status 2 reads as ActionStatus.NoAction.
            Assert.Equal(ActionStatus.NoAction, settings.Status);
        }

        [Fact]
        public void SettingsKeepBothHeadquartersSpellingsDefaultsAndLeaveNullsOut()
        {
            // The text uses the isHeadquartersEnvironemt spelling, which fills
            // IsHeadquartersEnvironmentOld and leaves the other spelling's property null.
            var settings = JsonConvert.DeserializeObject<Settings>("{\"isHeadquartersEnvironemt\":true,\"licenseExpiryDate\":99,\"userLimit\":5}");
            Assert.True(settings.IsHeadquartersEnvironmentOld);
            Assert.Null(settings.IsHeadquartersEnvironmentNew);
            // rememberLicenseCredentials is absent yet reads true, so its default is true.
            Assert.True(settings.RememberLicenseCredentials);
            // licenseExpiryDate is the key behind LicenseExpiry.
            Assert.Equal(99L, settings.LicenseExpiry);
            // An explicit false overrides that default.
            Assert.False(JsonConvert.DeserializeObject<Settings>("{\"isHeadquartersEnvironment\":false,\"rememberLicenseCredentials\":false}").RememberLicenseCredentials);
            // On writing, the old spelling is kept, the null new spelling is left out and the
            // default true is written.
            AssertWrites("{'isHeadquartersEnvironemt':true,'rememberLicenseCredentials':true,'licenseExpiryDate':99,'userLimit':5}",
                settings);
        }

        [Fact]
        public void LicenceServiceDocumentsReadValidateAndListRepliesAndWriteTheIncrementBody()
        {
            // One licence object, used both in the validate reply and as the only entry of the
            // list reply.
            const string licence = "{\"id\":\"0b4b1a1e-7f4d-4c44-9f7e-2c6a7d1f0a11\",\"type\":\"licenses\","
                + "\"attributes\":{\"name\":\"Store\",\"key\":\"K-1\",\"expiry\":null,\"uses\":3,\"maxMachines\":null,\"metadata\":{\"userLimit\":4},\"created\":\"2026-01-02T03:04:05Z\"},"
                + "\"relationships\":{\"account\":{\"links\":{\"related\":\"/accounts/a\"},\"data\":{\"type\":\"accounts\",\"id\":\"a\"}},\"machines\":{\"links\":{\"related\":\"/licenses/l/machines\"}},\"tokens\":{\"links\":{\"related\":\"/licenses/l/tokens\"}}},"
                + "\"links\":{\"self\":\"/licenses/l\"}}";
            var validate = JsonConvert.DeserializeObject<ValidateLicenseResponse>("{\"data\":" + licence + ",\"meta\":{\"valid\":true,\"constant\":\"VALID\"}}");
            // id is read as a Guid.
            Assert.Equal(new Guid("0b4b1a1e-7f4d-4c44-9f7e-2c6a7d1f0a11"), validate.Data.Id);
            Assert.Equal(4, validate.Data.Attributes.Metadata.UserLimit);
            // Account, machines and tokens each read their related link through the same
            // AccountLinks shape.
            Assert.Equal("/accounts/a", validate.Data.Relationships.Account.Links.Related);
            Assert.Equal("/licenses/l/machines", validate.Data.Relationships.Machines.Links.Related);
            Assert.Equal("/licenses/l/tokens", validate.Data.Relationships.Tokens.Links.Related);
            // The meta object maps to Metadata.
            Assert.True(validate.Metadata.Valid);

            var list = JsonConvert.DeserializeObject<AllLicensesResponse>("{\"data\":[" + licence + "]}");
            // A null expiry stays null.
            Assert.Null(list.Data[0].Attributes.Expiry);
            // The Z suffix gives created a zero offset.
            Assert.Equal(new DateTimeOffset(2026, 1, 2, 3, 4, 5, TimeSpan.Zero), list.Data[0].Attributes.Created);
            Assert.Equal("/licenses/l/tokens", list.Data[0].Relationships.Tokens.Links.Related);
            // A reply without data leaves Data null, not an empty list.
            Assert.Null(JsonConvert.DeserializeObject<AllLicensesResponse>("{}").Data);
            // An id that is not a Guid makes reading the reply throw.
            Assert.ThrowsAny<JsonException>(() => JsonConvert.DeserializeObject<ValidateLicenseResponse>("{\"data\":{\"id\":\"not-a-guid\"}}"));

            // Metadata is written under meta with IncrementAmount as increment; nothing else is
            // written when only Metadata is set.
            Assert.Equal("{\"meta\":{\"increment\":2}}", JsonConvert.SerializeObject(new BaseRequest<IncrementUsageRequest> { Metadata = new IncrementUsageRequest { IncrementAmount = 2 } }));
            var relationships = JsonConvert.DeserializeObject<IncrementUsageRelationships>("{\"machines\":{\"links\":{\"related\":\"/m\"}},\"user\":{\"data\":{\"id\":\"u\"}}}");
            Assert.Equal("/m", relationships.Machines.Links.Related);
            // The user relationship's id is a plain string, unlike the licence's Guid id.
            Assert.Equal("u", relationships.User.Data.Id);
            // With no expiry in the text, Expiry stays default(DateTimeOffset).
            Assert.Equal(default(DateTimeOffset), JsonConvert.DeserializeObject<IncrementUsageAttributes>("{\"uses\":1}").Expiry);
        }
    }
}
