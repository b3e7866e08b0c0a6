/*
 * Tests the media item and message enums and the media and project models exchanged as JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PELSALIA.Framework.Common;
using PELSALIA.Framework.Models.Services;
using Xunit;

namespace PELSALIA.Framework.Tests
{
    /// <summary>
    /// Round-trips an image item and a nested project list through Json.NET with default settings.
    /// It also pins the numbers behind the enum members.
    /// </summary>
    public class MediaAndProjectModelTests
    {
        [Fact]
        public void EnumsAndModelsTravelAsJson()
        {
            // Pins the values 1, 14 and 100, so any renumbering of these members fails here.
            Assert.Equal((1, 14, 100), ((int)InDesignMediaItemType.Image, (int)InDesignMediaItemType.DocumentFolder, (int)InDesignMediaItemType.Default));
            // The default of an enum is the member with value 0, which here is Error.
            Assert.Equal(MessageType.Error, default(MessageType));

            var image = new ImageMediaItemModel { ContentId = "7", Name = "logo.png", PreviewUrl = "http://localhost/p" };
            // Reading the JSON back shows that the inherited ContentId and Name and the class's
            // own PreviewUrl all survive.
            var imageBack = JsonConvert.DeserializeObject<ImageMediaItemModel>(JsonConvert.SerializeObject(image));
            Assert.Equal(("7", "logo.png", "http://localhost/p"), (imageBack.ContentId, imageBack.Name, imageBack.PreviewUrl));

            var list = new ProjectListModel
            {
                Projects = new List<ProjectItemModel>
                {
                    new ProjectItemModel { ContentId = "1", IsProject = true, SubModules = new List<ProjectItemModel> { new ProjectItemModel { Name = "Issue 1" } } }
                }
            };
            // The round trip must rebuild the nested SubModules list, so the child's Name is read
            // two levels down.
            var listBack = JsonConvert.DeserializeObject<ProjectListModel>(JsonConvert.SerializeObject(list));
            Assert.Equal(("1", true, "Issue 1"), (listBack.Projects[0].ContentId, listBack.Projects[0].IsProject, listBack.Projects[0].SubModules[0].Name));
        }
    }
}
