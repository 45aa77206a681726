/*
 * These tests build the scene by hand, as Play does. Scene puts a Sort with a graph object and an
 * Item_Generation on one GameObject, then calls Start. The generation tests count Update calls
 * until done and check review ranges and graph size. The Sort test feeds a fixed list to SortList.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class GenerationTests
{
    private static Item_Generation Scene(int numberToGenerate, out Sort sort)
    {
        GameObject scene = new GameObject();
        sort = scene.AddComponent<Sort>();
        sort.graph = new GameObject();
        Item_Generation generation = scene.AddComponent<Item_Generation>();
        generation.numberToGenerate = numberToGenerate;
        generation.Start();
        return generation;
    }

    [Fact]
    public void AddsOneReviewAFrameThenGraphsTheListOnce()
    {
        Item_Generation generation = Scene(300, out Sort sort);
        // Updates 1 to 299 leave done false and the 300th sets it, so each frame adds one review.
        for (int frame = 1; frame < 300; frame++)
        {
            generation.Update();
        }
        Assert.False(generation.done);
        generation.Update();
        Assert.True(generation.done);
        Assert.All(generation.itemsList, item => Assert.True(item.rating is >= 0 and < 5 && item.date is >= 0 and < 365));
        // Each day with more than one review should get exactly one marker.
        int busyDays = generation.itemsList.GroupBy(item => item.date).Count(day => day.Count() > 1);
        // An Update after done must neither add reviews nor graph again.
        generation.Update();
        Assert.Equal(300, generation.itemsList.Count);
        Assert.Equal(busyDays, sort.graphedList.Count);
    }

    [Fact]
    public void WithZeroTheFirstFrameSortsAnEmptyList()
    {
        Item_Generation generation = Scene(0, out Sort sort);
        generation.Update();
        Assert.True(generation.done);
        Assert.Empty(generation.itemsList);
        Assert.Empty(sort.graphedList);
    }
}

public class SortTests
{
    private static Item_Review Review(int date, int rating)
    {
        return new Item_Review { date = date, rating = rating };
    }

    [Fact]
    public void PlacesAMarkerAtTheMeanOfEachDayWithTwoOrMoreReviews()
    {
        Sort sort = new GameObject().AddComponent<Sort>();
        sort.graph = new GameObject();
        // Day 7 has one review and gets no marker. Day 40 averages 4 and 1 to 2.5, and day 200
        // averages 0, 2 and 2 to 4/3. Markers come out in date order.
        sort.SortList(new List<Item_Review> { Review(200, 0), Review(40, 4), Review(7, 3), Review(40, 1), Review(200, 2), Review(200, 2) });
        Assert.Equal(2, sort.graphedList.Count);
        Assert.Equal(new Vector3(40, 2.5f, 0), sort.graphedList[0].transform.position);
        Assert.Equal(new Vector3(200, 4f / 3, 0), sort.graphedList[1].transform.position);
    }
}
