namespace ObroNor.CommonControls.LoadFamilies
{
}
