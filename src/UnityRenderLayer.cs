/*
 * Keeps one dynamic mesh of quads that the game refills each frame. Vertex, UV and colour arrays
 * are allocated once at full capacity, while the triangle index list is rebuilt only when the
 * needed quad count moves to another step. Per frame, quads are written into the MX arrays,
 * EndDrawing picks the step and flattens unused quads, and DrawFinal uploads the arrays. The mesh
 * is cleared and its triangles reassigned only on a step change. InitRenderLayer must run before
 * any of this.
 */
using UnityEngine;

public class UnityRenderLayer : MonoBehaviour 
{
	public Material material;

	protected MeshFilter meshFilter;
	protected MeshRenderer meshRenderer;
	
	public Mesh mesh;
	
	public Vector3[] b_vertices;
	public Vector2[] b_UVs;
	public Color[] b_colors;
	public int[] b_triIndices;
	
	public int numTotalQuads;
	public int quadIndex;
	public int prevXSteps;
	
	public bool meshReset;
	
	/// <summary>
	/// Capacity is X_QUADS_MIN + (X_STEPS-1) × step: 256 + 9 × 128 = 1408 quads, or 2560 once the
	/// step is doubled to 256.
	/// </summary>
	public int X_QUADS_MIN = 256;
	public int X_QUADS_STEP = 128;
	public int X_STEPS = 10;
	
	private int[] XnumQuads;
	
	private Vector3[][] Xvertices;
	private Vector2[][] XUVs;
	private Color[][] Xcolors;
	private int[][] XtriIndices;
	
	public int MXnumQuads;
	public Vector3[] MXvertices;
	public Vector2[] MXUVs;
	public Color[] MXcolors;
	
	private int AXnumQuads;
	private Vector3[] AXvertices;
	private Vector2[] AXUVs;
	private Color[] AXcolors;
	private int[] AXtriIndices;
	
	public void InitRenderLayer(int queue, int x_multiplier)
	{
		gameObject.AddComponent("MeshFilter");
		gameObject.AddComponent("MeshRenderer");
		
		meshFilter = (MeshFilter)GetComponent(typeof(MeshFilter));
		meshRenderer	= (MeshRenderer) GetComponent(typeof(MeshRenderer));
		
		
		// The render queue is set to the layer index, so lower-numbered layers draw first.
		renderer.material = material;
		
		renderer.material.renderQueue = queue;
		
		mesh = meshFilter.mesh;
		
		// The multiplier is applied before the arrays are sized, so capacity grows with it.
		X_QUADS_STEP *= x_multiplier;
		InitXArrays2();
		InitializeMeshArrays();
	}
	
	public void SetTexture(Texture new_texture)
	{
		renderer.material.mainTexture = new_texture;
	}

	public void SetReflectionMap(Texture new_texture)
	{
		renderer.material.SetTexture("_ReflectTex", new_texture);
	}

	public void SetReflectionPulse(float offset, float alpha)
	{
		renderer.material.SetFloat("_ReflectOffset", offset);
		renderer.material.SetFloat("_ReflectAlpha1", alpha);
	}
	
	public void InitializeMeshArrays()
	{
		mesh.vertices = b_vertices;
		mesh.uv = b_UVs;
		mesh.colors = b_colors;
		mesh.triangles = b_triIndices;
	}
	
	public void InitXArrays2()
	{
		MXnumQuads = X_QUADS_MIN + (X_STEPS-1)*X_QUADS_STEP;
		MXvertices = new Vector3[MXnumQuads*4];
		MXUVs = new Vector2[MXnumQuads*4]; 
		MXcolors = new Color[MXnumQuads*4];

		// The AX arrays alias the MX arrays, so quads written into MX are what the mesh receives.
		AXvertices = MXvertices;
		AXUVs = MXUVs;
		AXcolors = MXcolors;
		
		ResetAXArrays(0);
		prevXSteps = 0;
		meshReset = true;
		
		b_vertices = AXvertices;
		b_UVs = AXUVs;
		b_colors = AXcolors;
		b_triIndices = AXtriIndices;
	}
	
	
	public void EndDrawing(int qI)
	{
		quadIndex = qI;
		int xsteps = 0;
		
		if(quadIndex > X_QUADS_MIN)
		{
			// Ceiling division over the overflow: quadIndex 300 with step 128 gives (44+127)/128 =
			// 1, so the layer covers 384 quads. Any count up to 256 stays at step 0.
			xsteps = (quadIndex-X_QUADS_MIN + (X_QUADS_STEP-1)) / X_QUADS_STEP;
						
			// Capped at the largest step the MX arrays can hold.
			if(xsteps >= X_STEPS)
				xsteps = X_STEPS-1;
		}
		
		numTotalQuads = X_QUADS_MIN + xsteps*X_QUADS_STEP;
		
		
		// Quads from quadIndex up to numTotalQuads are collapsed to the origin, so their triangles
		// have no area. Quads past numTotalQuads are not in the triangle list at all.
		ZeroOutQuads();
		
		// The index list is rebuilt only when the step count changes, which limits allocation to
		// those frames.
		if(prevXSteps != xsteps)
		{
			meshReset = true;
			ResetAXArrays(xsteps);
		}
		else
		{
			meshReset = false;
		}
		
		prevXSteps = xsteps;
		
		b_vertices = AXvertices;
		b_UVs = AXUVs;
		b_colors = AXcolors;
		b_triIndices = AXtriIndices;
	}
	
	public void ResetAXArrays(int quad_steps)
	{
		quad_steps = Mathf.Min(quad_steps,X_STEPS-1);
		
		AXnumQuads = X_QUADS_MIN + quad_steps*X_QUADS_STEP;
		
		AXtriIndices = new int[AXnumQuads*6];
		for(int i=0; i<AXnumQuads; i++)
		{
			// Each quad becomes two triangles over its corners, (0,1,3) and (3,1,2).
			AXtriIndices[i * 6] = i * 4;
			AXtriIndices[i * 6 + 1] = i * 4 + 1;
			AXtriIndices[i * 6 + 2] = i * 4 + 3;
			AXtriIndices[i * 6 + 3] = i * 4 + 3;
			AXtriIndices[i * 6 + 4] = i * 4 + 1;
			AXtriIndices[i * 6 + 5] = i * 4 + 2;
		}
	}
	
	public void ZeroOutQuads()
	{
		int vert;
		for(int quad=quadIndex;quad<numTotalQuads;quad++)
		{
			vert = quad*4;
			
			MXvertices[vert].x = MXvertices[vert+1].x = MXvertices[vert+2].x = MXvertices[vert+3].x = 0;
			MXvertices[vert].y = MXvertices[vert+1].y = MXvertices[vert+2].y = MXvertices[vert+3].y = 0;
		}
	}
	
	public void DrawFinal()
	{
		if(meshReset)
		{
			// Drops the old triangle list before the differently sized one is assigned below.
			mesh.Clear();
		}
		// Vertex, UV and colour data are uploaded every frame, even when the triangle list is
		// unchanged.
		mesh.vertices = b_vertices;
		mesh.uv = b_UVs;
		mesh.colors = b_colors;
		
		if(meshReset)
		{
			mesh.triangles = b_triIndices;
		}
	}
}
