# Eleven: compilar, probar y arrancar el programa.
# Los montos usan ',' como separador decimal, así que todo corre con la cultura es-CR.
SHELL := /bin/bash
export LANG := es_CR.UTF-8

SUSTITUTO := mono stubs/bin/Debug/SqlServerStub.exe
SCRIPT := ElevenData/Eleven.sql
PRUEBAS := Tests/bin/Debug
# espera hasta que el puerto $(1) de este equipo acepte conexiones
esperar = for i in $$(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/$(1)) 2>/dev/null && break; sleep 0.5; done; (exec 3<>/dev/tcp/127.0.0.1/$(1)) 2>/dev/null

.PHONY: build test run

build:
	xbuild /nologo /verbosity:quiet Eleven.sln

# Las pruebas corren contra el sustituto de SQL Server, sobre una base de datos nueva.
test: build
	rm -f $(PRUEBAS)/pruebas.db*
	$(SUSTITUTO) 14339 $(PRUEBAS)/pruebas.db $(SCRIPT) > $(PRUEBAS)/sustituto.log 2>&1 & pid=$$!; \
	  $(call esperar,14339) && nunit-console $(PRUEBAS)/Tests.dll -nologo -noresult; r=$$?; kill $$pid; exit $$r

# Arranca el sustituto de SQL Server (si no está corriendo ya) y luego el programa.
run: build
	@(exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null || { $(SUSTITUTO) 1433 eleven.db $(SCRIPT) > sustituto.log 2>&1 & $(call esperar,1433); }
	mono ElevenGUI/bin/Debug/ElevenGUI.exe
