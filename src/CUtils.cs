/*
 * Static helpers used across the program: loading text through EncodedResources, picking random
 * points on triangle meshes, 2D polygon tests and areas, Base64 and compressed string conversion,
 * vector and date text formats, and token replacement and escaping. Most methods are stateless and
 * independent of each other. The two exceptions are the GetRandomMeshPoint pair, which share the
 * static triangleAreas buffer, and BinaryDataPointer, which holds a pinned handle until it is
 * finalized.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.InteropServices;
using System.Globalization;

public class CUtils : MonoBehaviour
{
    /// <summary>
    /// Shared scratch buffer indexed by triangle number, grown for a larger mesh. Overlapping calls
    /// would overwrite each other's entries.
    /// </summary>
    static float[] triangleAreas = new float[10000];

    /// <summary>
    /// Looks the asset up under the Data/ prefix through EncodedResources, so that component's
    /// Instance must already exist. When nothing matches it logs and returns null; otherwise it
    /// returns the text with Windows line endings turned into single newlines.
    /// </summary>
    public static string LoadData(string name)
    {
        TextAsset textAsset = EncodedResources.Load("Data/" + name, typeof(TextAsset)) as TextAsset;

        if (!textAsset)
        {
            Debug.LogError("Could not load: Resources/Data/" + name + " as text asset");

            return null;
        }
        return textAsset.text.Replace("\r\n", "\n"); ;
    }

    /// <summary>
    /// Gives C# keyword names for the five listed types and recurses through array element types,
    /// so int[][] comes out as "int[][]". Any other type falls back to Type.Name, which for generic
    /// types keeps the backtick arity suffix.
    /// </summary>
    public static string GetFriendlyTypeName(Type t)
    {
        if (t.IsArray)
        {
            return GetFriendlyTypeName(t.GetElementType()) + "[]";
        }
        else if (t == typeof(int))
        {
            return "int";
        }
        else if (t == typeof(float))
        {
            return "float";
        }
        else if (t == typeof(long))
        {
            return "long";
        }
        else if (t == typeof(double))
        {
            return "double";
        }
        else if (t == typeof(string))
        {
            return "string";
        }

        return t.Name;
    }

    /// <summary>
    /// Scores every triangle, keeps up to five high-scoring ones, picks one of those at random and
    /// returns a blended point between its corners, in the mesh's local space.
    /// </summary>
    public static Vector3 GetRandomMeshPoint(Mesh m)
    {
        if (m.triangles.Length < 3)
        {
            Debug.LogError("Invalid mesh For GetRandomMeshPoint, no triangles: " + m);

            return Vector3.zero;
        }

        float area = 0f;

        Vector3 v0, v1, v2, vec1, vec2;

        int[] indices = m.triangles;
        Vector3[] verts = m.vertices;
        // Grows the shared buffer to one entry per triangle; it is never shrunk.
        if (triangleAreas.Length < indices.Length / 3)
        {
            triangleAreas = new float[indices.Length / 3];
        }

        float[] triAreas = new float[5];
        Triangle[] tris = new Triangle[5];

        for (int t = 0; t < indices.Length / 3; ++t)
        {
            v0 = verts[indices[t * 3]];
            v1 = verts[indices[t * 3 + 1]];
            v2 = verts[indices[t * 3 + 2]];

            vec1 = v1 - v0;
            vec2 = v1 - v2;

            // The score is half the squared length of the cross product of two edges, so it grows
            // with the square of the triangle's area; below, it is only compared against other
            // scores.
            triangleAreas[t] = Vector3.Cross(vec1, vec2).sqrMagnitude / 2f;

            // A triangle takes the first of the five slots whose score it beats, overwriting that
            // slot rather than shifting the others down. Slots start at zero, so positive scores
            // fill them in order. Example: scores 4, 2, 9 give slots [9, 2, 0, 0, 0], with the
            // third triangle in slot 0.
            for(int ta = 0; ta < triAreas.Length; ++ta)
            {
                if (triangleAreas[t] > triAreas[ta])
                {
                    triAreas[ta] = triangleAreas[t];

                    tris[ta] = new Triangle(v0, v1, v2);

                    break;
                }
            }

            area += triangleAreas[t];
        }

        // Random.Range with int bounds excludes the upper bound, so only filled slots can be
        // chosen. If every triangle scored zero, FilledSlots is 0, Range returns 0 and slot 0
        // holds a default Triangle, so the result is the zero vector.
        int triInd = UnityEngine.Random.Range(0, FilledSlots(triAreas));

        Triangle useTri = tris[triInd];

        // A point is taken on edge A to B and another on edge C to B, then a third random fraction
        // blends between them, which keeps the result inside the triangle.
        float a = UnityEngine.Random.value;
        float b = UnityEngine.Random.value;

        Vector3 ab = Vector3.Lerp(useTri.VertexA, useTri.VertexB, a);
        Vector3 cb = Vector3.Lerp(useTri.VertexC, useTri.VertexB, b);

        Vector3 p = Vector3.Lerp(ab, cb, UnityEngine.Random.value);

        return p;
    }

    /// <summary>
    /// Same selection as the Mesh overload, but taking vertex and index arrays directly. Indices
    /// are read in groups of three, and any trailing one or two are ignored. With fewer than three
    /// indices the loop never runs, and the zero-score case applies.
    /// </summary>
    public static Vector3 GetRandomMeshPoint(Vector3[] verts, int[] indices)
    {
        if (verts.Length < 3)
        {
            Debug.LogError("Invalid vert set for triangle mesh - needs to be >= 3");

            return Vector3.zero;
        }

        float area = 0f;

        Vector3 v0, v1, v2, vec1, vec2;

        if (triangleAreas.Length < indices.Length / 3)
        {
            triangleAreas = new float[indices.Length / 3];
        }

        float[] triAreas = new float[5];
        Triangle[] tris = new Triangle[5];

        for (int t = 0; t < indices.Length / 3; ++t)
        {
            v0 = verts[indices[t * 3]];
            v1 = verts[indices[t * 3 + 1]];
            v2 = verts[indices[t * 3 + 2]];

            vec1 = v1 - v0;
            vec2 = v1 - v2;

            triangleAreas[t] = Vector3.Cross(vec1, vec2).sqrMagnitude / 2f;

            for (int ta = 0; ta < triAreas.Length; ++ta)
            {
                if (triangleAreas[t] > triAreas[ta])
                {
                    triAreas[ta] = triangleAreas[t];

                    tris[ta] = new Triangle(v0, v1, v2);

                    break;
                }
            }

            area += triangleAreas[t];
        }

        int triInd = UnityEngine.Random.Range(0, FilledSlots(triAreas));

        Triangle useTri = tris[triInd];

        float a = UnityEngine.Random.value;
        float b = UnityEngine.Random.value;

        Vector3 ab = Vector3.Lerp(useTri.VertexA, useTri.VertexB, a);
        Vector3 cb = Vector3.Lerp(useTri.VertexC, useTri.VertexB, b);

        Vector3 p = Vector3.Lerp(ab, cb, UnityEngine.Random.value);

        return p;
    }

    /// <summary>
    /// Value type holding one triangle's corners in the order they were read from the index array.
    /// </summary>
    struct Triangle
    {
        public Vector3 VertexA;
        public Vector3 VertexB;
        public Vector3 VertexC;

        public Triangle(Vector3 _a, Vector3 _b, Vector3 _c)
        {
            VertexA = _a;
            VertexB = _b;
            VertexC = _c;
        }
    }

    /// <summary>
    /// A slot is filled only after every slot before it, so the filled slots come first.
    /// </summary>
    static int FilledSlots(float[] triAreas)
    {
        int filled = 0;
        while (filled < triAreas.Length && triAreas[filled] > 0f) filled++;
        return filled;
    }

    /// <summary>
    /// Returns a + r1*(b-a) + r2*(c-a). When r1 + r2 reaches 1 the point would land in the mirrored
    /// half of the parallelogram, so both fractions are flipped to fold it back into the triangle;
    /// for example r1 = 0.7 and r2 = 0.6 become 0.3 and 0.4.
    /// </summary>
    static Vector3 RandomPointInTriangle(Vector3 a, Vector3 b, Vector3 c)
    {
        Vector3 ba = b - a;
        Vector3 ca = c - a;

        var r1 = UnityEngine.Random.value;
        var r2 = UnityEngine.Random.value;

        if (r1 + r2 >= 1)
        {
            r1 = 1 - r1;
            r2 = 1 - r2;
        }

        ba.Scale(new Vector3(r1, r1, r1));
        ca.Scale(new Vector3(r2, r2, r2));

        return a + (ba + ca);
    }

    /// <summary>
    /// Even-odd crossing test in the XY plane that ignores z. For each edge straddling p's height,
    /// it toggles when p lies left of the edge at that height, so an odd count means inside. Edges
    /// run only from each point to the next, so a closed polygon needs its first point repeated at
    /// the end.
    /// </summary>
    public static bool Contains(Vector3[] points, Vector3 p)
    {
        bool ret = false;

        for (int i = 0; i < points.Length - 1; ++i) //edge 
        {
            // One end is inclusive and the other exclusive, so a vertex exactly at p.y counts for
            // only one of its two edges. Horizontal edges never pass this test, which also keeps
            // the division below from being by zero.
            if (((points[i + 1].y <= p.y) && (p.y < points[i].y)) ||
                    ((points[i].y <= p.y) && (p.y < points[i + 1].y)))
            {
                if (p.x < (points[i].x - points[i+1].x) * (p.y - points[i+1].y) / (points[i].y - points[i+1].y) + points[i+1].x)
                    ret = !ret;
            }
        }

        return ret;
    }

    /// <summary>
    /// Shoelace formula over x and y only, wrapping from the last point to the first through the
    /// modulo, so the first point need not be repeated. The absolute value makes either winding
    /// give the same result. For the unit square (0,0),(1,0),(1,1),(0,1) the sum is 2 and the area
    /// is 1; an empty array gives 0.
    /// </summary>
    public static float PolygonArea(Vector3[] polygon)
    {
        int i, j;

        float area = 0;

        for (i = 0; i < polygon.Length; ++i)
        {
            j = (i + 1) % polygon.Length;

            area += polygon[i].x * polygon[j].y;

            area -= polygon[i].y * polygon[j].x;
        }

        area /= 2;

        return (area < 0 ? -area : area);
    }

    public static string Base64Encode(string str)
    {
        // Null and empty input both give null rather than an empty string.
        if(string.IsNullOrEmpty(str))
        {
            return null;
        }

        return Convert.ToBase64String(Encoding.UTF8.GetBytes(str));
    }

    public static string Base64Encode(byte[] bytes)
    {
        return Convert.ToBase64String(bytes);
    }

    /// <summary>
    /// Empty input, and text that is not valid Base64, come back unchanged, so a failed decode
    /// looks the same as plain text.
    /// </summary>
    public static string Base64Decode(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return str;
        }

        try
        {
            byte[] converted = Convert.FromBase64String(str);

            return Encoding.UTF8.GetString(converted, 0, converted.Length);
        }
        catch (Exception)
        {
            return str;
        }
    }

    /// <summary>
    /// Pins the byte array so the garbage collector cannot move it, and records its address and
    /// length. The pin lasts until the finalizer frees the handle, which happens only after this
    /// object becomes unreachable and is collected.
    /// </summary>
    public class BinaryDataPointer
    {
        IntPtr pointer;
        int length;
        GCHandle handle;

        public BinaryDataPointer(byte[] bytes)
        {
            handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            pointer = handle.AddrOfPinnedObject();
            length = bytes.Length;
        }

        ~BinaryDataPointer()
        {
            handle.Free();
        }
    }

    /// <summary>
    /// Unlike Base64Decode, this throws on null or malformed input instead of handing the input
    /// back.
    /// </summary>
    public static byte[] Base64DecodeBytes(string str)
    {
       return Convert.FromBase64String(str);
    }

    /// <summary>
    /// Encodes to UTF-8 before compressing; Unzip undoes both steps in reverse order.
    /// </summary>
    public static byte[] Zip(string str)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(str);

        return CLZF2.Compress(bytes);
    }
    
    public static string Unzip(byte[] bytes)
    {
        byte[] convBytes = CLZF2.Decompress(bytes);

        return Encoding.UTF8.GetString(convBytes, 0, convBytes.Length);
    }


    public static int IntRand(int min, int max)
    {
        return ModelUtils.IntRand(min, max);
    }

    public static float FloatRand(float min, float max)
    {
        return ModelUtils.FloatRand(min, max);
    }

    /// <summary>
    /// Each component uses float's default string conversion, which follows the current culture,
    /// whereas UnserializeVector3 parses with en-US.
    /// </summary>
    public static string SerializeVector3(Vector3 pos)
    {
        return "(" + pos.x + "," + pos.y + "," + pos.z + ")";
    }

    /// <summary>
    /// A null vector becomes an empty string, which UnserializeNullableVector3 turns back into
    /// null.
    /// </summary>
    public static string SerializeVector3(Vector3? pos)
    {
        if (pos == null)
        {
            return string.Empty;
        }
        else
        {
            return "(" + pos.Value.x + "," + pos.Value.y + "," + pos.Value.z + ")";
        }
    }

    /// <summary>
    /// Null or empty input gives null. A non-empty string that is not three parseable numbers logs
    /// an error and gives the zero vector, not null. Numbers are parsed with the current culture.
    /// </summary>
    public static Vector3? UnserializeNullableVector3(string str)
    {
        if (!string.IsNullOrEmpty(str))
        {
            string trimStart = str.TrimStart(new[] { '(' });

            string trimmedString = trimStart.TrimEnd(new[] { ')' });

            string[] parts = trimmedString.Split(new[] { ',' });

            if (parts.Length != 3)
            {
                Debug.LogError("Invalid vector format: '" + str + "'");

                return Vector3.zero;
            }

            float x, y, z;

            if (!float.TryParse(parts[0], out x) || !float.TryParse(parts[1], out y) || !float.TryParse(parts[2], out z))
            {
                Debug.LogError("Invalid vector format: '" + str + "'");

                return Vector3.zero;
            }

            return new Vector3(x, y, z);
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Expects "(x,y,z)"; for example "(1.5,2,-3)" gives (1.5, 2, -3). Parsing is fixed to en-US
    /// with NumberStyles.Any, so '.' is the decimal point on any device. A wrong part count or an
    /// unparseable number logs and returns the zero vector.
    /// </summary>
    public static Vector3 UnserializeVector3(string str)
    {
        var enUS = new CultureInfo("en-US");

        // Every leading '(' and trailing ')' is stripped, so the parentheses are optional.
        string trimStart = str.TrimStart(new[] { '(' });

        string trimmedString = trimStart.TrimEnd(new[] { ')' });

        string[] parts = trimmedString.Split(new[] { ',' });

        if(parts.Length != 3)
        {
            Debug.LogError("Invalid vector format: '" + str + "'");

            return Vector3.zero;
        }

        float x,y,z;

        if (!float.TryParse(parts[0], System.Globalization.NumberStyles.Any, enUS, out x) || 
            !float.TryParse(parts[1],System.Globalization.NumberStyles.Any, enUS,out y) ||
            !float.TryParse(parts[2], System.Globalization.NumberStyles.Any,enUS, out z))
        {
            Debug.LogError("Invalid vector format: '" + str + "'");

            return Vector3.zero;
        }

        return new Vector3(x, y, z);
    }

    public static string FormatDate(DateTime date)
    {
		// Uses the current culture's default date and time pattern.
		return date.ToString();
    }

    public static string FormatDateShort(DateTime date)
    {
        // Day, month and year joined by hyphens with no zero padding, so single-digit days and
        // months stay one digit.
        return date.Day + "-" + date.Month + "-" + date.Year;
    }

    public static BinaryDataPointer GetDataPointer(byte[] bytes)
    {
        return new BinaryDataPointer(bytes);
    }

    /// <summary>
    /// Treats null, empty and the literal "0" as having no text.
    /// </summary>
    public static bool IsValidScenarioText(string text)
    {
        return !string.IsNullOrEmpty(text) && text != "0";
    }

    /// <summary>
    /// Replaces successive occurrences of token, left to right, with the replacements in order.
    /// Example: "a#b#" with token "#" and replacements X, Y, Z finds positions 1 and 3, then none,
    /// giving "aXbY". Z goes unused, and any occurrences beyond the number of replacements stay as
    /// they are.
    /// </summary>
    public static string ReplaceTokens(string value, string token, string[] replacements)
    {
        int[] tokenPositions = new int[replacements.Length];

        int lastPosition = -1;

        //Pre-compute all inds;
        for (int r = 0; r < replacements.Length; ++r)
        {
            tokenPositions[r] = value.IndexOf(token, lastPosition + 1);

            lastPosition = tokenPositions[r];

            //No more tokens
            if (lastPosition < 0)
            {
                // Entries after the first -1 keep their default 0, but the building loop stops at
                // that -1 and never reads them.
                break;
            }
        }
        for (int r = 0; r < tokenPositions.Length; ++r)
        {
            Debug.Log("INDICES: " + r + ": " + tokenPositions[r]);
        }

        string outString = "";

        lastPosition = 0;

        //Now go and add in new tokens
        for (int r = 0; r < tokenPositions.Length; ++r)
        {
            if (tokenPositions[r] >= 0)
            {
                outString += value.Substring(lastPosition, tokenPositions[r] - lastPosition);

                outString += replacements[r];

                // Copying resumes just after the end of the replaced token.
                lastPosition = (tokenPositions[r] + token.Length);
            }
            else
            {
                break;
            }
        }

        // Appends whatever follows the last replaced token, or the whole value when no token was
        // found.
        outString += value.Substring(lastPosition);

        return outString;
    }

    /// <summary>
    /// Escapes text into a single-line form. Windows and old Mac line endings are first normalized
    /// to a newline so each becomes a single escape; then newlines become a backslash followed by
    /// n, and double quotes get a backslash. Null becomes an empty string.
    /// </summary>
    public static string SanitiseString(string txt)
    {
        if (txt == null)
        {
            return "";
        }

        txt = txt.Replace("\r\n", "\n");
        txt = txt.Replace("\r", "\n");
        txt = txt.Replace("\n", "\\n");
        txt = txt.Replace("\"", "\\\"");

        return txt;
    }

    /// <summary>
    /// Reverses SanitiseString and also turns the *ret* marker into a newline. Carriage returns
    /// removed by sanitising do not come back, and a backslash followed by n that was already in
    /// the source text also becomes a newline.
    /// </summary>
    public static string DesanitiseString(string txt)
    {
        if (txt == null)
        {
            return "";
        }

        txt = txt.Replace("*ret*", "\n");
        txt = txt.Replace("\\n", "\n");
        txt = txt.Replace("\\\"", "\"");

        return txt;
    }
    /// <summary>
    /// Performs a linear conversion of value x with the range of in_min - in_max onto
    /// a new range defined by out_min - out_max
    /// </summary>
    /// <param name="x">The number to remap to the new range</param>
    /// <param name="in_min">the lower bound of x's current range</param>
    /// <param name="in_max">the upper bound of x's current range</param>
    /// <param name="out_min">the lower bound of x's new range</param>
    /// <param name="out_max">the upper bound of x's new range</param>
    /// <returns>the new value of x after moving its current range to the new range</returns>
    public static float Remap(float x, float in_min, float in_max, float out_min, float out_max)
    {
       // Example: 5 on 0 to 10 mapped onto 0 to 100 gives 50. Values outside the input range are
       // extrapolated, not clamped, and equal in_min and in_max divide by zero.
       return (x - in_min) * (out_max - out_min) / (in_max - in_min) + out_min;
    }

    /// <summary>
    /// Clamps val into min to max, so 15 with 0 and 10 gives 10; if min exceeds max, min wins
    /// because it is applied last.
    /// </summary>
    public static int MinMax(int val, int min, int max)
    {
        return Mathf.Max(Mathf.Min(val, max), min);
    }
}
