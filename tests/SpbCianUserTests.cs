/*
 * Reads a user JSON through its data wrapper and checks the parsed scalars, the image list and the
 * showroom address. It then serializes one image and checks which property names it writes.
 */
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Obsalin.Tests
{
    public class SpbCianUserTests
    {
        [Fact]
        public void UserJsonIsReadThroughDataAndAnImageWritesBackUnderItsMemberNames()
        {
            // The image ids are larger than the int range, so they parse only into a 64-bit
            // member, and the assertions compare them against long literals.
            const string json = @"{""data"": {
                ""id"": 42, ""name"": ""Anna"", ""phone"": ""+79990001122"", ""has_phone"": true,
                ""images"": [
                    {""external_id"": ""e1"", ""height"": 100, ""id"": 7000000001, ""url"": ""http://img/1""},
                    {""external_id"": ""e2"", ""height"": 200, ""id"": 7000000002, ""url"": ""http://img/2""}
                ],
                ""showroom_address"": {""Pincode"": ""190000"", ""city"": ""Saint Petersburg""}
            }}";

            var user = JsonConvert.DeserializeObject<SpbCianUser>(json).data;

            Assert.Equal(42, user.id);
            Assert.Equal("Anna", user.name);
            Assert.Equal("+79990001122", user.phone);
            Assert.True(user.has_phone);
            Assert.Equal(new[] { 7000000001L, 7000000002L }, user.images.Select(i => i.id));
            Assert.Equal(new[] { "http://img/1", "http://img/2" }, user.images.Select(i => i.url));
            Assert.Equal("Saint Petersburg", user.showroom_address.city);
            Assert.Equal("190000", user.showroom_address.Pincode);

            var written = JObject.Parse(JsonConvert.SerializeObject(user.images[0]));
            // Checks both the names and their order, so renaming or reordering the image type's
            // members changes the output and fails here.
            Assert.Equal(new[] { "external_id", "height", "id", "url" }, written.Properties().Select(p => p.Name));
        }
    }
}
