/*
 * Exercises timeline entity types from the model layer: clearing a selection, disposing edit
 * requests, taking an element type from a clip's material, ordering audio clips and computing a
 * transition's duration. Each test builds its own objects directly, so the tests share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MovieMaker.Models.Interfaces;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.EnumType;
using MovieMaker.Models.Model.ProjectManagementModel;
using MovieMaker.Models.OperationFlow;
using Xunit;

namespace MovieMaker.Models.Tests
{
    public class TimelineEntityTests
    {
        [Fact]
        public void SelectionClearsItsListsInPlace()
        {
            var selection = new SelectionEneity { UpdateSelectionEdit = false };
            List<AddClipContent> clips = selection.AddClips;
            clips.Add(new AddClipContent());
            selection.TextAnimationClips.Add(new AddClipContent());
            selection.AddTransitions.Add(new AddTransitionContent());
            selection.AudioClips.Add(new AudioClipContent());

            selection.Clear();

            // Assert.Same shows that Clear empties the existing lists rather than replacing them,
            // so any caller holding a list sees it emptied. UpdateSelectionEdit stays false.
            Assert.Same(clips, selection.AddClips);
            Assert.Empty(clips);
            Assert.Empty(selection.TextAnimationClips);
            Assert.Empty(selection.AddTransitions);
            Assert.Empty(selection.AudioClips);
            Assert.False(selection.UpdateSelectionEdit);
        }

        [Fact]
        public void DisposingRequestsReleasesWhatTheyHold()
        {
            var edited = new List<ITimeLineItem> { null, null };
            var request = new EditRequestEntity { EditElementList = edited };
            request.Dispose();
            // Dispose clears the list it was given, so the caller's own list is empty afterwards,
            // and it also leaves SelectionElementList null.
            Assert.Empty(edited);
            Assert.Null(request.SelectionElementList);

            var register = new EditRegisterRequestEntity
            {
                UpdateEditAction = (a, b) => { },
                UpdateEditBackgroundAction = s => { },
                GetSpeedValueFunc = s => 1.0,
                GetRevertFunc = s => false
            };
            // Disposing the register request sets all four of its delegates to null.
            register.Dispose();
            Assert.Null(register.UpdateEditAction);
            Assert.Null(register.UpdateEditBackgroundAction);
            Assert.Null(register.GetSpeedValueFunc);
            Assert.Null(register.GetRevertFunc);
        }

        [Fact]
        public void EntitiesTakeTheirElementTypeFromTheMaterial()
        {
            var clip = new AddClipContent { RawModel = new MaterialModel { _Type = MaterialType.VisualEffects } };

            var edit = new PropertyEditEntity(clip);
            var selected = new SelectedOperEntity(clip);

            Assert.Same(clip, edit.Element);
            // A VisualEffects material maps to the Effects item type for both entities. A clip
            // without a RawModel makes the SelectedOperEntity constructor throw
            // NullReferenceException, so RawModel must be set first.
            Assert.Equal(TimeLineItemType.Effects, edit.ElementType);
            Assert.Equal(TimeLineItemType.Effects, selected.ElementType);
            Assert.Throws<NullReferenceException>(() => new SelectedOperEntity(new AddClipContent()));
        }

        [Fact]
        public void AudioClipsSortByTheirBlankLength()
        {
            var clips = new[] { "250", "0", "-25", "100" }
                .Select(blank => new AudioClipContent { ClipData = new AddClipContent { BlankLength = blank } })
                .ToList();

            // The comparer parses BlankLength as a number, which gives the order -25, 0, 100, 250.
            // An empty string cannot be parsed and throws FormatException.
            clips.Sort(new AudioClipContentCompare());

            Assert.Equal(new[] { "-25", "0", "100", "250" }, clips.Select(c => c.ClipData.BlankLength));
            Assert.Throws<FormatException>(() => new AudioClipContentCompare().Compare(clips[0], new AudioClipContent { ClipData = new AddClipContent { BlankLength = "" } }));
        }

        [Fact]
        public void TransitionDurationCountsBothEnds()
        {
            // BeginTime 10 and EndTime 34 give 25, one more than the difference of 24, because
            // both end values are counted.
            Assert.Equal(25, new TransitionContent { BeginTime = 10, EndTime = 34 }.Duration);
        }
    }
}
