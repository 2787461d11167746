/*
 * Loads the day and night lightmap textures from Resources in Awake; lightmap_texture is not set
 * here.
 */
using UnityEngine;
public class lightmap_load : MonoBehaviour {
public Texture2D lightmap_texture ;
public Texture2D lightmap_day ;
public Texture2D lightmap_night ;
public virtual void Awake (){
// Resources.Load returns null when the asset is missing, and the cast keeps that null.
lightmap_day = (Texture2D)Resources.Load("factory_B_LightmapFar-day", typeof(Texture2D));
lightmap_night = (Texture2D)Resources.Load("factory_B_LightmapFar-night", typeof(Texture2D));
return;
}
public virtual void Main (){
}
}
