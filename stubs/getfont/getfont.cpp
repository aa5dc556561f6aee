// Stands in for getfont.dll, the native library behind the C++ user object u_cpp_getfontinf
// (src/c__u_cpp_getfontinf.cs): it lists the font families installed on this machine,
// read through fontconfig. Callers ask for the count and then for names 0 .. count-1, passing a
// 50-character buffer for each name.
#include <fontconfig/fontconfig.h>
#include <algorithm>
#include <cstring>
#include <string>
#include <strings.h>
#include <vector>

namespace {

// One u_cpp_getfontinf instance: the sorted, de-duplicated family names it answers with.
struct FontInfo {
	std::vector<std::string> names;
};

// Handle n is slot n-1, so the handle 0 that a failed constructor yields is never valid.
std::vector<FontInfo*> instances;

FontInfo* lookup(unsigned int handle)
{
	if (handle == 0 || handle > instances.size()) return nullptr;
	return instances[handle - 1];
}

// Every family name of every scalable font (a font carries its typographic and its legacy
// family names, and localised ones, as Windows lists them), sorted without regard to case.
void load(FontInfo* info)
{
	info->names.clear();
	FcPattern* pat = FcPatternCreate();
	FcPatternAddBool(pat, FC_SCALABLE, FcTrue);
	FcObjectSet* os = FcObjectSetBuild(FC_FAMILY, (char*)nullptr);
	FcFontSet* fs = FcFontList(nullptr, pat, os);
	for (int i = 0; fs && i < fs->nfont; i++) {
		FcChar8* family;
		for (int n = 0; FcPatternGetString(fs->fonts[i], FC_FAMILY, n, &family) == FcResultMatch; n++)
			info->names.push_back((const char*)family);
	}
	if (fs) FcFontSetDestroy(fs);
	FcObjectSetDestroy(os);
	FcPatternDestroy(pat);
	std::sort(info->names.begin(), info->names.end(), [](const std::string& a, const std::string& b) {
		int c = strcasecmp(a.c_str(), b.c_str());
		return c != 0 ? c < 0 : a < b;
	});
	info->names.erase(std::unique(info->names.begin(), info->names.end()), info->names.end());
}

}

// The callers' buffer holds 50 characters (PowerBuilder Space(50)); a name is cut to fit it,
// at a UTF-8 character boundary.
static const size_t NAME_BYTES = 49;

extern "C" {

__attribute__((visibility("default"))) unsigned int u_cpp_getfontinf_CPP_CONSTRUCTOR()
{
	FontInfo* info = new FontInfo();
	load(info);
	instances.push_back(info);
	return (unsigned int)instances.size();
}

__attribute__((visibility("default"))) void u_cpp_getfontinf_CPP_DESTRUCTOR(unsigned int handle)
{
	FontInfo* info = lookup(handle);
	if (!info) return;
	delete info;
	instances[handle - 1] = nullptr;
}

// The window handle named the device whose fonts were listed; here the list is the machine's,
// read again so fonts installed since the constructor show. Returns 1, or -1 for a bad handle.
__attribute__((visibility("default"))) short u_cpp_getfontinfuf_init(unsigned int handle, int hwnd)
{
	(void)hwnd;
	FontInfo* info = lookup(handle);
	if (!info) return -1;
	load(info);
	return 1;
}

__attribute__((visibility("default"))) unsigned short u_cpp_getfontinfuf_getfontcount(unsigned int handle)
{
	FontInfo* info = lookup(handle);
	if (!info) return 0;
	return (unsigned short)std::min<size_t>(info->names.size(), 65535);
}

// Writes name number fontnum (0-based) into buffer. Returns 1, or -1 for a bad handle, index or
// a null buffer.
__attribute__((visibility("default"))) short u_cpp_getfontinfuf_getfontname(unsigned int handle, char* buffer, short fontnum)
{
	FontInfo* info = lookup(handle);
	if (!info || !buffer || fontnum < 0 || (size_t)fontnum >= info->names.size()) return -1;
	const std::string& name = info->names[fontnum];
	size_t len = std::min(name.size(), NAME_BYTES);
	while (len < name.size() && len > 0 && ((unsigned char)name[len] & 0xC0) == 0x80) len--;
	memcpy(buffer, name.data(), len);
	buffer[len] = '\0';
	return 1;
}

}
