/*
 * Checks CUtils' Base64 helpers on text, empty and non-Base64 input, and both GetRandomMeshPoint
 * overloads on a mesh of 10001 triangles.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CUtilsTests
{
    [Fact]
    public void Base64RoundTripsTextAndPassesOtherTextThrough()
    {
        string encoded = CUtils.Base64Encode("Patient Zéro: 1");

        Assert.Equal("Patient Zéro: 1", CUtils.Base64Decode(encoded));
        Assert.DoesNotContain(":", encoded);
        // Empty text encodes to null, not an empty string.
        Assert.Null(CUtils.Base64Encode(""));
        Assert.Equal("not base64!", CUtils.Base64Decode("not base64!"));
    }

    [Fact]
    public void ARandomMeshPointLiesInAMeshOfMoreThanTenThousandTriangles()
    {
        Vector3[] verts = { Vector3.zero, new Vector3(1f, 0f, 0f), new Vector3(0f, 1f, 0f) };
        // 30003 indices cycling 0, 1, 2, so all 10001 triangles are the one triangle of verts.
        int[] indices = Enumerable.Range(0, 3 * 10001).Select(i => i % 3).ToArray();

        Vector3 p = CUtils.GetRandomMeshPoint(new Mesh { vertices = verts, triangles = indices });
        Vector3 q = CUtils.GetRandomMeshPoint(verts, indices);

        // Inside that triangle x and y are non-negative and sum to at most 1, with 0.0001 allowed
        // for rounding; z stays 0.
        Assert.All(new[] { p, q }, v => Assert.True(v.x >= 0f && v.y >= 0f && v.x + v.y <= 1.0001f && v.z == 0f));
    }
}
