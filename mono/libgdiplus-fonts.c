#define _GNU_SOURCE
#include <dlfcn.h>

static void *m_Maps[64];
static void *m_Configs[64];
static int m_Count;

void pango_fc_font_map_set_config(void *map, void *config)
{
    void (*real)(void *, void *) = dlsym(RTLD_NEXT, "pango_fc_font_map_set_config");

    if (m_Count < 64)
    {
        m_Maps[m_Count] = map;
        m_Configs[m_Count++] = config;
    }
    real(map, config);
}

int FcConfigAppFontAddFile(void *config, const unsigned char *file)
{
    int (*real)(void *, const unsigned char *) = dlsym(RTLD_NEXT, "FcConfigAppFontAddFile");
    void (*changed)(void *) = dlsym(RTLD_DEFAULT, "pango_fc_font_map_config_changed");
    int added = real(config, file);
    int i;

    for (i = 0; i < m_Count && changed; i++)
    {
        if (m_Configs[i] == config)
        {
            changed(m_Maps[i]);
        }
    }
    return added;
}
