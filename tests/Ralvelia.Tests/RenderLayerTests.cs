/*
 * Checks how EndDrawing sizes a layer's mesh: at least 256 quads, grown in steps of 128. Quads
 * past the drawn count are collapsed to zero.
 */
using UnityEngine;
using Xunit;

public class RenderLayerTests
{
	[Fact]
	public void EndDrawing_grows_the_mesh_in_whole_steps_and_collapses_the_unused_quads()
	{
		GameObject go = new GameObject("layer");
		UnityRenderLayer layer = go.AddComponent<UnityRenderLayer>();
		layer.material = new Material();
		layer.InitRenderLayer(0, 1);
		// Every vertex is set to 5, so any quad that EndDrawing collapses reads 0.
		for (int i = 0; i < layer.MXvertices.Length; i++) {
			layer.MXvertices[i] = new Vector3(5f, 5f, 0f);
		}

		layer.EndDrawing(300);
		layer.DrawFinal();

		// 300 quads need one step of 128 over the 256 minimum.
		Assert.Equal(384, layer.numTotalQuads);
		// Six triangle indices per quad.
		Assert.Equal(384 * 6, layer.mesh.triangles.Length);
		// Quad 299 is the last one drawn and keeps its values; quad 300 is the first unused one.
		Assert.Equal(5f, layer.MXvertices[299 * 4].x);
		Assert.Equal(0f, layer.MXvertices[300 * 4].x);
		// The last vertex of the last quad.
		Assert.Equal(0f, layer.MXvertices[383 * 4 + 3].y);
		Assert.True(layer.meshReset);

		layer.EndDrawing(5000);
		Assert.Equal(256 + 9 * 128, layer.numTotalQuads);
	}
}
