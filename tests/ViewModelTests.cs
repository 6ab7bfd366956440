/*
 * Checks data-annotation validation on several view models, asserting which sample instances pass
 * and which are refused.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using OnlineAssessment.Domain.ViewModels;
using Xunit;

namespace OnlineAssessment.Domain.Tests
{
    public class ViewModelTests
    {
        /// <summary>
        /// Passing true checks every property attribute, not only Required; the error list is
        /// discarded since only the outcome matters.
        /// </summary>
        private static bool IsValid(object model)
            => Validator.TryValidateObject(model, new ValidationContext(model), new List<ValidationResult>(), true);

        [Fact]
        public void ValidationRulesRefuseWhatTheAttributesForbid()
        {
            // A 501-character name fails and a 500-character one passes, so the length limit is
            // exactly 500.
            Assert.False(IsValid(new TagAddModel { name = new string('a', 501) }));
            Assert.True(IsValid(new TagAddModel { name = new string('a', 500) }));
            Assert.False(IsValid(new SubjectAddModel()));
            // An eleven-character status is refused while draft passes.
            Assert.False(IsValid(new QuestionAddModel { type = "mcq", title = "t", status = "12345678901" }));
            Assert.True(IsValid(new QuestionAddModel { type = "mcq", title = "t", status = "draft" }));
            Assert.False(IsValid(new QuestionCloneModel { title = "t" }));
            Assert.False(IsValid(new QuestionOptionCloneModel { id = 1 }));
            Assert.True(IsValid(new SubCategoryAddModel()));
        }
    }
}
